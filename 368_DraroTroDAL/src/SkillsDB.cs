/*
 * Handles storage of SkillMast rows for a company whose connection string and provider are looked
 * up in the application configuration by company code. Save inserts or updates, Delete refuses
 * skills still referenced in empskill, and GetList and GetItem join user names for the creator and
 * last modifier. GetListWithPagination returns one page of search results with HTML snippets for a
 * grid and reports the total match count through a ref argument. All methods share one command,
 * reader and StringBuilder, log exceptions through SpineException and return -1, false or null on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;

using DraroTro.BO;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using SpineCommonLib;
using SpineCommonLib.Interface;
using System.Configuration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace DraroTro.DAL
{
    /// <summary>
    /// This class handle all database operation for skill...
    /// </summary>
    public class SkillsDB : IMaster<Skills, Int32>
    {
        #region "Variable Declaration"
        private const string MYNAMESPACE = "DraroTro.DAL.SkillDB";
        private StringBuilder sb = null;

        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        private Skills obj = null;
        private List<Skills> objList = null;
        /// <summary>
        /// Used as the name key into ConfigurationManager.ConnectionStrings.
        /// </summary>
        private string mCompanyCode = "";
        string mProvider = "";
        /// <summary>
        /// Derived from the configured provider name and passed to the database factory with the
        /// connection string.
        /// </summary>
        Int32 mGDatabaseType = 0;

        #endregion
        #region "Constructor"

        /// <summary>
        /// If the company code is not a configured connection string name, the indexer returns null
        /// and the constructor throws.
        /// </summary>
        public SkillsDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            this.mProvider =ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // mProvider is replaced by its encoded form, and this encoded value is what objDB and
            // every DBCommon call receive.
            this.mProvider = GlobalFunctions.EncodeData(this.mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion

        #region "IsSkillExists method"
        /// <summary>
        /// This method is used to check is skill name already exixts in database or not.
        /// </summary>
        /// <param name="mSkillName"></param>
        /// <returns></returns>
        public bool IsSkillExists(string mSkillName)
        {
            // A logged exception also returns false, so a caller cannot tell a failed check from a
            // name that is not present.
            try
            {
                bool mIsExists = false;

                // Looks up the given name in the SkillName column of SkillMast through DBCommon.
                if (DBCommon.IsRecordExist("SkillMast", "SkillName", mProvider, mSkillName, OleDbType.VarChar))
                {
                    mIsExists = true;
                }


                return mIsExists;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of .", ex, mType);
                return false;
            }
        }
        #endregion

        #region "Save method"

        /// <summary>
        /// This method is used for inserting and updating skill information
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public Int32 Save(Skills obj)
        {
            // Stays -1 on failure; otherwise it is the value returned by ExecNonQuery.
            int i = -1;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // A SkillId of zero means a new skill; any other value updates the existing row.
                if (obj.SkillId == 0)
                {
                    sb.Append(" Insert into SkillMast( ");
                    sb.Append(" SkillName,  CreatedOn,");
                    sb.Append(" CreatedBy,LastModifyOn,LastModifyBy, Remark");
                    // SkillId is the ninth and last placeholder in both the insert and the update,
                    // so the same nine parameters bind either statement in order.
                    sb.Append(", IsRetire, RetireRemark, SkillId )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ? , ?, ? ) ");

                    // The id from DBCommon.GetMaxID is stored on obj before binding, so the caller
                    // sees the new id after a successful insert.
                    obj.SkillId = DBCommon.GetMaxID("SkillMast", "SkillId", mProvider); 
                }
                else
                {
                    sb.Append(" Update SkillMast Set  ");
                    sb.Append(" SkillName = ? ");
                    // The update also rewrites CreatedOn and CreatedBy. A caller that leaves them
                    // unset on obj turns the stored values into NULL.
                    sb.Append(", CreatedOn = ? , CreatedBy = ?,LastModifyOn = ?, LastModifyBy = ?,Remark =?, ");
                    sb.Append(" IsRetire = ? , RetireRemark = ?");
                    sb.Append(" Where SkillId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Null strings become "" and surrounding spaces are trimmed, so "  Java " is
                // stored as "Java".
                mCmd1.Parameters.Add("@SkillName", OleDbType.VarChar).Value = Convert.ToString(obj.SkillName ?? "").Trim();
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                // Each nullable date or user id is sent as DBNull when it has no value, so the
                // column receives NULL.
                if (!obj.CreatedOn.HasValue)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (!obj.CreatedBy.HasValue)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = Convert.ToInt32(obj.CreatedBy);
                }

                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (!obj.LastModifyOn.HasValue)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (!obj.LastModifyBy.HasValue)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = Convert.ToInt32(obj.LastModifyBy);
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "").Trim();


                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                // IsRetire is stored as a TinyInt after Convert.ToByte.
                mCmd1.Parameters["@IsRetire"].Value = Convert.ToByte(obj.IsRetire);
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "").Trim();

                // Added last to match the final placeholder of either statement.
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = obj.SkillId;

                i = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
               
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save skill master.", ex, mType);
                i = -1;
            }
            return i;
        }
        #endregion

        #region "Delete method"
        /// <summary>
        /// This method is used for deleting skill information
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public Int32 Delete(Skills obj)
        {
            // Return codes: -2 means the skill is still referenced, -1 means an exception, and any
            // other value comes from ExecNonQuery.
            int i = 0;
            bool mIsExists = false;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                //Check whether record exists in transaction or not.

                mIsExists = DBCommon.IsRecordExist("empskill", "SkillId", mProvider, obj.SkillId, OleDbType.VarChar);
                // Rows in empskill that carry this SkillId block the delete. In that case nothing
                // is executed and -2 is returned.
                if (mIsExists == false)
                {
                    sb.Append(" Delete from  SkillMast Where SkillId = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = obj.SkillId;

                    i = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                   
                }
                else
                {
                    //Record exists in transaction table....
                    i = -2;
                }
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete skill master.", ex, mType);
                i = -1;
            }
            return i;
        }
        #endregion

        #region "GetList method"

        /// <summary>
        /// This method is used to get list of skill
        /// </summary>
        /// <returns></returns>
        public List<Skills> GetList()
        {
            try
            {
                // The two LEFT JOINs to UA_UserMaster fetch creator and last-modifier names while
                // keeping skills whose user ids are NULL or have no matching user.
                objList = new List<Skills>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" SkillName, SkillId, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM SkillMast ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on SkillMast.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on SkillMast.LastModifyBy = U2.UserId");
                sb.Append(" ORDER BY SkillName ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Skills();
                            obj.SkillName = Convert.ToString(dr["SkillName"]);
                            // DBNull plus "" gives an empty string, which Val turns into 0.
                            obj.SkillId = Convert.ToInt32(Conversion.Val(dr["SkillId"] + ""));
                            // Each nullable column is converted only when it is not DBNull, so
                            // missing values leave the Skills property at its default.
                            if (dr["CreatedOn"] != DBNull.Value)
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] != DBNull.Value)
                            {
                                obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            }
                            if (dr["LastModifyOn"] != DBNull.Value)
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] != DBNull.Value)
                            {
                                obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            }
                            if (dr["CreatedByName"] != DBNull.Value)
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                            }
                            if (dr["LastModifyByName"] != DBNull.Value)
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                            }
                            if (dr["IsRetire"] != DBNull.Value)
                            {
                                obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            }
                            // Convert.ToString of DBNull yields an empty string, so a NULL Remark
                            // or RetireRemark becomes "".
                            obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();
                            objList.Add(obj);
                        }
                    }
                    // Closed on the normal path; finally only closes a reader still left open by
                    // an exception.
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch skill list.", ex, mType);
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

        #region "GetItem method"

        /// <summary>
        /// This method is used to get skills information
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Skills GetItem(Int32 id)
        {
            try
            {
                // Built before the query, so an unknown id returns an empty Skills object rather
                // than null.
                obj = new Skills();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SkillName,SkillId, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM SkillMast ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on SkillMast.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on SkillMast.LastModifyBy = U2.UserId");
                sb.Append(" WHERE SkillId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Reads only the first row of the id match.
                        dr.Read();
                        obj.SkillName = Convert.ToString(dr["SkillName"]);
                        obj.SkillId = Convert.ToInt32(Conversion.Val(dr["SkillId"] + ""));
                        if (dr["CreatedOn"] != DBNull.Value)
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] != DBNull.Value)
                        {
                            obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                        }
                        if (dr["LastModifyOn"] != DBNull.Value)
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] != DBNull.Value)
                        {
                            obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                        }
                        if (dr["CreatedByName"] != DBNull.Value)
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                        }
                        if (dr["LastModifyByName"] != DBNull.Value)
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                        }
                        if (dr["IsRetire"] != DBNull.Value)
                        {
                            obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                        }
                        obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();


                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch skill details.", ex, mType);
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

        #region "GetListWithPagination method"

        /// <summary>
        /// This method is used to get list of skill with pagination
        /// </summary>
        /// <returns></returns>
        public List<object> GetListWithPagination(StandardFilters objStandardFilter, ref Int32 totalRecords, string filterQuery, bool forStandardFilter)
        {
            try
            {
                // Holds anonymous objects for the grid. It is returned as List<object>, and
                // list[0] is read dynamically below.
                var list = new List<dynamic>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Cleared before the SQL is assembled because parameters are added alongside the
                // text. Their order must match the placeholders: search text, page index, page
                // size and then the optional fetch count.
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                // COUNT(1) OVER() is evaluated before OFFSET and FETCH, so every returned row
                // carries the total number of matching rows, not the page size.
                sb.Append(" SkillName Name, SkillId, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM SkillMast ");
                sb.Append(" where 1=1 ");
                // The search runs against the name joined with the id as text. For name "Java" and
                // id 12 the value is "Java12", so a search for "a1" matches.
                sb.Append(" AND SkillName+CONVERT(VARCHAR(10),SkillId) LIKE ? ");
                // Wrapped in % on both sides for a contains match. A null SearchText concatenates
                // as "", giving "%%", which matches every row.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + objStandardFilter.SearchText + "%";
                sb.Append(" order by ");
                string orderColumn = Convert.ToString(objStandardFilter.orderByColumn);
                // The column name goes into the SQL text, not a parameter. It is used only when it
                // is non-empty and consists of letters, digits and underscores; otherwise ordering
                // falls back to SkillName.
                if (orderColumn.Length == 0 || !orderColumn.All(c => char.IsLetterOrDigit(c) || c == '_'))
                {
                    orderColumn = "SkillName";
                }
                // Only "desc", after trimming and in any letter case, gives DESC; every other
                // value, including empty, gives ASC.
                string orderDirection = string.Equals(Convert.ToString(objStandardFilter.orderByDirection).Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(orderColumn + " " + orderDirection);

                // Skips PageIndex times PageSize rows, so the page index counts from zero. For
                // example, index 2 with size 10 skips 20 rows.
                sb.Append(" OFFSET ? * ? ROWS ");
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilter.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilter.PageSize;

                // With PageSize zero or below, no FETCH clause is added and every row after the
                // offset is returned. Size 0 also makes the offset 0, so all matches come back.
                if (objStandardFilter.PageSize > 0)
                {
                    sb.Append(" FETCH NEXT ? ROWS ONLY ");
                    mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = objStandardFilter.PageSize;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int count = 0;
                        int id = 0;
                        string nm = "";
                        string idq = "";
                        string nmq = "";
                        while (dr.Read())
                        {
                            // The running count gives each checkbox on this page a distinct id,
                            // such as chkChild1 and chkChild2, which its label points to.
                            count++;
                            id = Convert.ToInt32(Conversion.Val(dr["SkillId"] + ""));
                            nm = Convert.ToString(dr["Name"]);
                            // The id and name placed in the Edit and Details query strings go
                            // through SpineEncryptURL. The name in the checkbox data attribute is
                            // HTML-encoded instead.
                            idq = GlobalFunctions.SpineEncryptURL(id.ToString());
                            nmq = GlobalFunctions.SpineEncryptURL(nm);

                            list.Add(new
                            {
                                Name = nm,
                                SkillId = id,
                                rCheckBox = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + count + "' type='checkbox' " + "data-SkillId='" + id + "' " + "data-SkillName='" + System.Net.WebUtility.HtmlEncode(nm) + "'>" + "<label for='chkChild" + count + "'></label></div>",
                                rEdit = "<a href='../Skill/Edit?SkillId=" + idq + "&SkillName=" + nmq + "'>Edit</a>",
                                rDetail = "<a href='../Skill/Details?SkillId=" + idq + "&SkillName=" + nmq + "'>Details</a>",
                                TotalRows = dr["TotalRows"]
                            });
                        }
                    }
                    dr.Close();
                }
                if (list.Count > 0)
                {
                    // totalRecords is only set when at least one row came back. For an empty page
                    // the caller's ref value is left unchanged.
                    totalRecords = list[0].TotalRows;
                }
                return list;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch skill list with pagination.", ex, mType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }

        }
        #endregion
    }
}
