/*
 * Reads and writes the Lang_Mast language table for one company database and maps its rows to
 * Language objects. The constructor builds an IDatabase from the connection string named by the
 * company code, and every method runs SQL with positional ? placeholders through it. Save inserts
 * or updates depending on whether Lang_ID is zero. Delete refuses while emplang still refers to
 * the language. GetList and GetItem join UA_UserMaster to fill in user names, and
 * GetListWithPagination returns grid rows with HTML fragments. Exceptions are logged through
 * SpineException and turned into false, -1 or null rather than rethrown.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data.OleDb;
using System.Configuration;
using System.Net;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBHelper;
using DraroTro.BO;
using SpineCommonLib.Interface;
using SoldaFen.BO;

namespace DraroTro.DAL
{
    /// <summary>
    /// Data-access class for languages keyed by the integer Lang_ID, implementing the IMaster
    /// contract for Save, Delete, GetList, GetItem and the paginated list.
    /// </summary>
    public class LanguageDB : IMaster<Language, int>
    {
        #region "Member Varaibles"
        // Added namespace for spineException
        const string MYNAMESPACE = "DraroTro.DAL.LanguageDB";
        /// <summary>
        /// The builder, command, reader, current Language and result list are fields, not locals,
        /// and every method reassigns them. Two calls in flight on the same instance would
        /// therefore overwrite each other's command text, parameters and open reader.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        Language obj = null;
        List<Language> objList = null;
        /// <summary>
        /// Set once in the constructor and read by every method. mProvider is the encoded
        /// connection string passed both to the database factory and to the static DBCommon
        /// helpers.
        /// </summary>
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        #endregion

        #region "Construtor"
        /// <summary>
        /// Construtor
        /// </summary>
        public LanguageDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // The company code is the name of a connection-string entry in configuration. The
            // ConnectionStrings indexer yields null for an unknown name, so an unknown code ends
            // in a NullReferenceException thrown from the constructor, which is not caught here.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // From here on mProvider holds the EncodeData result, not the raw configuration text,
            // and every later call receives this form.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // The database type derived from the provider name on the line above picks which
            // IDatabase the factory builds.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion


        #region "Methods"
        #region "IsLangExists"
        public bool IsLangExists(string mLangName)
        {
            try
            {
                bool blnIsRecordExist = false;

                // Compares the name exactly as passed. Save trims Lang_Name before storing it, so
                // callers that check for duplicates should trim first to compare the same text
                // that would be saved.
                if (SpineDBCommon.DBCommon.IsRecordExist("Lang_Mast", "Lang_Name", mProvider, mLangName, OleDbType.VarChar))
                {
                    blnIsRecordExist = true;
                }

                return blnIsRecordExist;
            }
            catch (Exception ex)
            {
                // Resolves this class's Type from its full name so the log entry can name where
                // the failure happened.
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Lanaguage Master.", ex, t, SpineException.SpineExceptionType.Log);
                // A failed lookup reports false, the same as "no such language", so a caller
                // cannot tell an error from a free name.
                return false;
            }
        }
        #endregion

        #region "IMaster Implementation"


        #region "Save"
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="obj">Language</param>
        /// <returns>Int32</returns>
        public Int32 Save(Language obj)
        {
            try
            {
                // Hands mCmd1 to the shared helper by reference before it is used, so the command
                // object can be supplied or replaced there.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // A zero Lang_ID marks a new record and builds an INSERT; any other value builds
                // an UPDATE of that row.
                if (obj.Lang_ID == 0)
                {
                    sb.Append(" Insert into Lang_Mast( ");
                    sb.Append(" Lang_Name ");
                    sb.Append(", IsRetire, RetireRemark, CreatedOn, CreatedBy ");
                    sb.Append(", LastModifyOn, LastModifyBy, Remark ");
                    // Lang_ID is placed last in the column list so the insert and the update share
                    // one parameter order, with Lang_ID bound last in both.
                    sb.Append(", Lang_ID ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ?  ) ");
                    // The key comes from GetMaxID on Lang_Mast.Lang_ID and is written back onto
                    // the caller's object before the insert runs, so the caller can read the new
                    // ID afterwards.
                    obj.Lang_ID = SpineDBCommon.DBCommon.GetMaxID("Lang_Mast", "Lang_ID", mProvider);
                }
                else
                {
                    // The update also rewrites CreatedOn and CreatedBy with whatever the object
                    // holds, so a caller that leaves them null clears the stored values.
                    sb.Append(" Update Lang_Mast Set  ");
                    sb.Append(" Lang_Name = ? ");
                    sb.Append(", IsRetire = ?, RetireRemark = ? , CreatedOn = ?, CreatedBy = ? ");
                    sb.Append(", LastModifyOn = ?, LastModifyBy = ? , Remark = ? ");
                    sb.Append(" Where Lang_ID = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // Clearing matters because mCmd1 is shared. OleDb binds ? placeholders by
                // position, not by name, so the Add calls below must follow the placeholder order
                // exactly: name, retire flag, retire remark, created on/by, modified on/by,
                // remark, then Lang_ID.
                mCmd1.Parameters.Clear();

                // A null name is stored as an empty string, and surrounding spaces are trimmed,
                // for example "  Hindi " is stored as "Hindi".
                mCmd1.Parameters.Add("@Lang_Name", OleDbType.VarChar).Value = Convert.ToString((obj.Lang_Name ?? "")).Trim();
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                mCmd1.Parameters["@IsRetire"].IsNullable = true;

                // A null IsRetire is sent as DBNull; otherwise its underlying value is sent as a
                // TinyInt.
                if (obj.IsRetire == null)
                {
                    mCmd1.Parameters["@IsRetire"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsRetire"].Value = obj.IsRetire.Value;
                }

                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar);
                mCmd1.Parameters["@RetireRemark"].IsNullable = true;

                // Both null and empty text are stored as DBNull, so a remark of "" reads back as
                // null from GetList and GetItem.
                if (String.IsNullOrEmpty(obj.RetireRemark))
                {
                    mCmd1.Parameters["@RetireRemark"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RetireRemark"].Value = obj.RetireRemark;
                }

                // The dates are bound as DBDate and the user IDs as Integer, each as DBNull when
                // the object's value is null.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;

                if (obj.CreatedOn == null)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }

                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;

                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
                }

                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;

                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }

                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;

                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }

                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters["@Remark"].IsNullable = true;

                if (String.IsNullOrEmpty(obj.Remark))
                {
                    mCmd1.Parameters["@Remark"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = obj.Remark;
                }

                // Bound last to match its position at the end of both the INSERT values and the
                // UPDATE WHERE clause.
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = obj.Lang_ID;

                // Returns whatever ExecNonQuery reports for the statement; the only value this
                // method sets itself is -1 on an exception.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save language master.", ex, t, SpineException.SpineExceptionType.Log);
                // -1 tells the caller the save failed. By then an insert may already have set
                // obj.Lang_ID.
                return -1;
            }
        }
        #endregion

        #region "Delete"
        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="obj">Language</param>
        /// <returns>Int32</returns>
        public Int32 Delete(Language obj)
        {
            try
            {
                int mResult = 0;
                bool chkRef = false;

                // Takes mCmd1 from the shared helper as Save does, before the reference check and
                // the delete use it.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);


                // Checks whether any emplang row still refers to this Lang_ID before deleting; the
                // ID is handed to the helper with a VarChar type.
                chkRef = SpineDBCommon.DBCommon.IsRecordExist("emplang", "Lang_ID", mProvider, obj.Lang_ID, OleDbType.VarChar);

                // Deletes only when no reference exists. Otherwise it skips the DELETE and returns
                // -2, which callers can tell apart from -1 for an exception.
                if (chkRef == false)
                {
                    sb = new StringBuilder();
                    sb.Append(" Delete from  Lang_Mast Where Lang_ID = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = obj.Lang_ID;
                    // On a delete this is the ExecNonQuery result, for example the count it
                    // reports when no row matches the ID.
                    mResult = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    //IsReference is true
                    mResult = -2;
                }

                return mResult;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete language master.", ex, t, SpineException.SpineExceptionType.Log);
                // Any exception, in the reference check or in the delete, is logged and reported
                // as -1.
                return -1;
            }
        }
        #endregion

        #region "GetList"
        /// <summary>
        /// GetList
        /// </summary>
        /// <returns>List[Language]</returns>
        public List<Language> GetList()
        {
            try
            {
                // A fresh list for each call, so an empty table gives an empty list, while an
                // exception gives null.
                objList = new List<Language>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" Lang_Name, Lang_ID, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM Lang_Mast ");
                // Left joins keep languages whose CreatedBy or LastModifyBy has no matching user;
                // the joined UserName is then DBNull and maps to a null name.
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = Lang_Mast.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = Lang_Mast.LastModifyBy ");
                sb.Append(" ORDER BY Lang_Name ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Rows come back sorted by Lang_Name, and the loop below keeps that order in the
                // list.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read() == true)
                        {
                            obj = new Language();
                            obj.Lang_Name = Convert.ToString(dr["Lang_Name"]);
                            // Conversion.Val parses the leading numeric part of the value's text
                            // form and returns a double, which Convert.ToInt32 then rounds to an
                            // int.
                            obj.Lang_ID = Convert.ToInt32(Conversion.Val(dr["Lang_ID"]));

                            if (dr["IsRetire"] == System.DBNull.Value)
                            {
                                obj.IsRetire = null;
                            }
                            else
                            {
                                // Each nullable column is tested for DBNull first so a missing
                                // value becomes null on the object rather than a conversion error.
                                obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"]));
                            }

                            if (dr["RetireRemark"] == System.DBNull.Value)
                            {
                                obj.RetireRemark = null;
                            }
                            else
                            {
                                obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                            }

                            if (dr["CreatedOn"] == System.DBNull.Value)
                            {
                                obj.CreatedOn = null;
                            }
                            else
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }

                            if (dr["CreatedBy"] == System.DBNull.Value)
                            {
                                obj.CreatedBy = null;
                            }
                            else
                            {
                                obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"]));
                            }

                            if (dr["LastModifyOn"] == System.DBNull.Value)
                            {
                                obj.LastModifyOn = null;
                            }
                            else
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }

                            if (dr["LastModifyBy"] == System.DBNull.Value)
                            {
                                obj.LastModifyBy = null;
                            }
                            else
                            {
                                obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"]));
                            }

                            if (dr["Remark"] == System.DBNull.Value)
                            {
                                obj.Remark = null;
                            }
                            else
                            {
                                obj.Remark = Convert.ToString(dr["Remark"]);
                            }

                            if (dr["CreatedByName"] == System.DBNull.Value)
                            {
                                obj.CreatedByName = null;
                            }
                            else
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                            }

                            if (dr["LastModifyByName"] == System.DBNull.Value)
                            {
                                obj.LastModifyByName = null;
                            }
                            else
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                            }

                            objList.Add(obj);
                        }
                    }

                    // Closed here on the normal path. The finally block closes it again only if an
                    // exception left it open.
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch language list.", ex, t, SpineException.SpineExceptionType.Log);
                // null, not an empty list, marks a failed read, so callers must test for null
                // before iterating.
                return null;
            }
            finally
            {
                // Runs on both paths; the IsClosed test avoids closing a reader the try block
                // already closed.
                if (!(dr == null))
                {
                    if (!(dr.IsClosed))
                        dr.Close();
                }
            }
        }
        #endregion

        #region "GetItem"
        /// <summary>
        /// GetItem
        /// </summary>
        /// <param name="id">int</param>
        /// <returns>Language</returns>
        public Language GetItem(int id)
        {
            try
            {
                // Created before the query, so when no row matches the ID the method returns this
                // Language with none of its fields set, not null.
                obj = new Language();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" Lang_Name, Lang_ID, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM Lang_Mast ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = Lang_Mast.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = Lang_Mast.LastModifyBy ");
                sb.Append(" WHERE Lang_ID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // Reads only the first row; the WHERE on Lang_ID is expected to match at
                        // most one.
                        dr.Read();
                        obj.Lang_Name = Convert.ToString(dr["Lang_Name"]);
                        obj.Lang_ID = Convert.ToInt32(Conversion.Val(dr["Lang_ID"]));

                        if (dr["IsRetire"] == System.DBNull.Value)
                        {
                            obj.IsRetire = null;
                        }
                        else
                        {
                            obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"]));
                        }

                        if (dr["RetireRemark"] == System.DBNull.Value)
                        {
                            obj.RetireRemark = null;
                        }
                        else
                        {
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                        }

                        if (dr["CreatedOn"] == System.DBNull.Value)
                        {
                            obj.CreatedOn = null;
                        }
                        else
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }

                        if (dr["CreatedBy"] == System.DBNull.Value)
                        {
                            obj.CreatedBy = null;
                        }
                        else
                        {
                            obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"]));
                        }

                        if (dr["LastModifyOn"] == System.DBNull.Value)
                        {
                            obj.LastModifyOn = null;
                        }
                        else
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }

                        if (dr["LastModifyBy"] == System.DBNull.Value)
                        {
                            obj.LastModifyBy = null;
                        }
                        else
                        {
                            obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"]));
                        }

                        if (dr["Remark"] == System.DBNull.Value)
                        {
                            obj.Remark = null;
                        }
                        else
                        {
                            obj.Remark = Convert.ToString(dr["Remark"]);
                        }

                        if (dr["CreatedByName"] == System.DBNull.Value)
                        {
                            obj.CreatedByName = null;
                        }
                        else
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                        }

                        if (dr["LastModifyByName"] == System.DBNull.Value)
                        {
                            obj.LastModifyByName = null;
                        }
                        else
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                        }
                    }

                    dr.Close();
                }

                // Either the filled object or the untouched new one when nothing matched.
                return obj;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch language details.", ex, t, SpineException.SpineExceptionType.Log);
                // null here means the query failed, as distinct from the empty object returned for
                // a missing ID.
                return null;
            }
            finally
            {
                if (!(dr == null))
                {
                    if (!(dr.IsClosed))
                        dr.Close();
                }
            }
        }
        #endregion



        #region "GetListWithPagination"
        /// <summary>
        /// GetListWithPagination
        /// </summary>
        /// <param name="objStandardFilter">StandardFilters</param>
        /// <param name="totalRecords">Int32</param>
        /// <returns>List[object]</returns>
        public List<object> GetListWithPagination(StandardFilters objStandardFilter, ref int totalRecords, string filterQuery, bool forStandardFilter)
        {
            try
            {
                // Each grid row is an anonymous object, which is why the list is typed as object.
                List<object> objListObject = new List<object>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT ");
                // COUNT(1) OVER() counts every row matching the filter before OFFSET/FETCH trims
                // it. Each returned row therefore carries the full total, for example 47 while
                // only 10 rows come back.
                sb.Append(" Lang_Name Name, Lang_ID, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM Lang_Mast ");
                sb.Append(" where 1=1 ");
                // Searches the name joined to the ID's text. For Lang_Name "Hindi" and Lang_ID 3
                // the searched text is "Hindi3", so "di3" matches and a search can span both
                // parts.
                sb.Append(" AND Lang_Name+CONVERT(VARCHAR(10),Lang_ID) LIKE '%' + ? + '%'");
                // A null search text becomes empty, giving the pattern '%%', which matches every
                // row whose concatenation is not null.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = Convert.ToString(objStandardFilter.SearchText) ?? "";
                sb.Append(" order by ");
                string orderByColumn = Convert.ToString(objStandardFilter.orderByColumn);
                // The column name is written into the SQL text, not bound as a parameter, so only
                // Name, Lang_Name or Lang_ID in any letter case gets through. Anything else,
                // including null, falls back to Name, the alias of Lang_Name.
                if (!new[] { "Name", "Lang_Name", "Lang_ID" }.Contains(orderByColumn, StringComparer.OrdinalIgnoreCase))
                {
                    orderByColumn = "Name";
                }
                // Only "desc" in any case, ignoring surrounding spaces, gives DESC; every other
                // value, including null, gives ASC.
                string orderByDirection = String.Equals((Convert.ToString(objStandardFilter.orderByDirection) ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(orderByColumn + " " + orderByDirection);
                // The offset is PageIndex times PageSize, so PageIndex counts from zero. For
                // example, PageIndex 2 with PageSize 10 skips 20 rows and starts at the 21st.
                sb.Append(" OFFSET ? * ? ROWS ");
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilter.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilter.PageSize;
                // A PageSize of zero or less adds no FETCH clause. With PageSize 0 the offset is
                // also 0, so every matching row is returned. The extra parameter is bound after
                // PageIndex and PageSize to match the placeholder order.
                if (objStandardFilter.PageSize > 0)
                {
                    sb.Append(" FETCH NEXT ? ROWS ONLY ");
                    mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = objStandardFilter.PageSize;
                }
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // n is a 1-based position on this page and is used only to give each
                        // checkbox and label a matching id such as chkChild1.
                        int n = 0;
                        int Id = 0;
                        string Name = "";
                        string y = "";
                        string z = "";
                        while (dr.Read() == true)
                        {
                            n = n + 1;
                            Id = Convert.ToInt32(Conversion.Val(dr["Lang_ID"]));
                            Name = Convert.ToString(dr["Name"]);
                            // The ID and the name go through SpineEncryptURL before being placed
                            // in the Edit and Details query strings.
                            y = SpineCommonLib.GlobalFunctions.SpineEncryptURL(Id.ToString());
                            z = SpineCommonLib.GlobalFunctions.SpineEncryptURL(Name);
                            // With forStandardFilter true, Action is empty; otherwise it holds
                            // checkbox HTML carrying the ID and the HTML-encoded name as data
                            // attributes. TotalRows is read by ordinal from the column of that
                            // name.
                            objListObject.Add(new
                            {
                                Name = Name,
                                Lang_ID = Id,
                                Action = forStandardFilter ? "" : string.Format("<div class='checkbox checkbox-info'><input id='chkChild{0}' type='checkbox' data-lang_id='{1}' data-lang_name='{2}'><label for='chkChild{3}'></label></div>", n + "", Id, WebUtility.HtmlEncode(Name), n + ""),
                                Edit = "<a href='../Language/Edit?Lang_ID=" + y + "&Lang_Name=" + z + "'>Edit</a>",
                                Details = "<a href='../Language/Details?Lang_ID=" + y + "&Lang_Name=" + z + "'>Details</a>",
                                TotalRows = dr[dr.GetOrdinal("TotalRows")] //You have to hardcode for accessing the required index. 

                            });
                        }
                    }

                    dr.Close();
                }
                // totalRecords is set only when rows came back. An empty page, for example a
                // PageIndex past the end, leaves the caller's value unchanged.
                if (objListObject.Count > 0)
                {
                    // The cast to dynamic reaches the TotalRows member of the anonymous type and
                    // converts the stored column value to int.
                    totalRecords = ((dynamic)objListObject[0]).TotalRows;
                }
            return objListObject;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch language list with pagination.", ex, t, SpineException.SpineExceptionType.Log);
                // null on failure and an empty list for a page with no rows are separate outcomes
                // for the caller.
                return null;
            }
            finally
            {
                // Closes the reader if an exception interrupted the loop before the normal close.
                if (!(dr == null))
                {
                    if (!(dr.IsClosed))
                        dr.Close();
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
