/*
 * Reads and writes the PolicyTypeMast table for InsurancePolicyType records. The constructor
 * resolves a connection string and provider type from configuration by company code and builds a
 * database object through the factory. Save, Delete and the three read methods each rebuild SQL
 * text in the shared StringBuilder, bind positional OleDb parameters on the shared command mCmd1,
 * and hand the text and parameter collection to that database object. Every method catches its own
 * exceptions, logs them through SpineException.ExceptionLog and returns a sentinel (false, -1 or
 * null) instead of rethrowing. sb, mCmd1, dr, obj and objList are instance fields overwritten by
 * each call, so one instance should serve one call at a time.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Text;
using System.Data.Common;
using System.Configuration;
using System.Collections.Generic;

using DraroTro.BO;
using SoldaFen.BO;
using SpineCommonLib;
using static SpineCommonLib.SpineException;

using SpineDBCommon;
using SpineDBHelper;
using SpineDBCommon.Factory;

namespace DraroTro.DAL
{
    /// <summary>
    /// Implements the shared master interface with an Int32 key, which here is PolicyTypeId.
    /// </summary>
    public class InsurancePolicyTypeDB : SpineCommonLib.Interface.IMaster<InsurancePolicyType, Int32>
    {
        // fields
        private const string MYNAMESPACE = "SoldaFen.DAL.PolicyTypeMastDB";
        private StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Kept as a field so each finally block can close the reader even when mapping a row
        /// throws.
        /// </summary>
        private DbDataReader dr = null;
        private InsurancePolicyType obj = null;
        /// <summary>
        /// GetList assigns this only when the query returns rows, so with no rows it returns
        /// whatever the field already held, which is null on a fresh instance.
        /// </summary>
        private List<InsurancePolicyType> objList = null;
        /// <summary>
        /// Key into the connectionStrings section of the configuration file.
        /// </summary>
        private String mCompanyCode = "";
        /// <summary>
        /// Numeric provider code from GlobalFunctions.SetDatabaseType, passed to the factory
        /// together with mProvider.
        /// </summary>
        private Int32 mGDatabaseType = 0;
        /// <summary>
        /// Holds the raw connection string first, then the EncodeData result, which is what the
        /// factory and all DBCommon helpers receive.
        /// </summary>
        private String mProvider = "";

        /// <summary>
        /// A company code with no connectionStrings entry makes the indexer return null, so the
        /// constructor throws; nothing here catches it.
        /// </summary>
        public InsurancePolicyTypeDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // Must follow the read of the connection string, because the encoded value replaces it
            // in the same field.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Delegates to DBCommon.IsRecordExist with the table, column and name bound as VarChar.
        /// The catch also returns false, so false means either no match or a failed lookup.
        /// </summary>
        public Boolean IsPolicyTypeNameExists(string mInsurenceName)
        {
            try
            {
                bool lngSts = false;
                if (DBCommon.IsRecordExist("PolicyTypeMast", "PolicyTypeName", mProvider, mInsurenceName, OleDbType.VarChar))
                {
                    lngSts = true;
                }
                return lngSts;
            }
            catch (Exception exSQL)
            {
                Type oType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of Insurance Policy Type Master.", exSQL, oType, SpineExceptionType.DataAccessException);
                return false;
            }
        }


        // Save Method
        public Int32 Save(InsurancePolicyType obj)
        {
            try
            {
                // Prepares the shared command before any parameters are touched; Delete and the
                // read methods begin the same way.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
               
                
                // PolicyTypeId 0 selects the INSERT branch; any other value updates the row with
                // that ID.
                if (obj.PolicyTypeId == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into PolicyTypeMast( ");
                    sb.Append(" PolicyTypeName, col_code,CreatedOn, ");
                    sb.Append(" CreatedBy,LastModifyOn, LastModifyBy, Remark ");
                    // PolicyTypeId is the last insert column so both statements take their ten
                    // placeholders in the same order (name, col_code, four audit fields, Remark,
                    // IsRetire, RetireRemark, ID), letting one parameter list serve either branch.
                    sb.Append(", IsRetire, RetireRemark, PolicyTypeId )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ? , ?, ? ) ");
                    // The new ID is written onto the caller's object before the statement runs, so
                    // if execution then fails the object still carries that ID and a later Save on
                    // it takes the update branch.
                    obj.PolicyTypeId = DBCommon.GetMaxID("PolicyTypeMast", "PolicyTypeId", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update PolicyTypeMast Set  ");
                    sb.Append(" PolicyTypeName = ?, col_code = ?, ");
                    sb.Append(" CreatedOn = ? , CreatedBy = ?,LastModifyOn = ?, LastModifyBy = ?,Remark =?, ");
                    sb.Append(" IsRetire = ? , RetireRemark = ?");
                    sb.Append(" Where PolicyTypeId = ?  ");
                }

                /* Insert and Update Command*/
                mCmd1.CommandText = sb.ToString();
                // OleDb binds "?" placeholders by position, not by name, so the Add calls below
                // must stay in placeholder order; the "@" names only serve the lookups in this
                // method.
                mCmd1.Parameters.Clear();
                // Null strings become empty and all text is trimmed, so PolicyTypeName, col_code,
                // Remark and RetireRemark are never written as NULL.
                mCmd1.Parameters.Add("@PolicyTypeName", OleDbType.VarChar).Value = Convert.ToString(obj.PolicyTypeName ?? "").Trim();
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = Convert.ToString(obj.col_code ?? "").Trim();
                // Each nullable audit value is sent as DBNull when it has no value, so the column
                // is stored as NULL rather than a default date or zero.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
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
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "").Trim();
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                // The value is turned into text and parsed back as a byte, so 1 becomes "1" and
                // then 1; text that is not a number from 0 to 255 throws and Save returns -1.
                mCmd1.Parameters["@IsRetire"].Value = Convert.ToByte("" + obj.IsRetire);
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "").Trim();
                mCmd1.Parameters.Add("@PolicyTypeId", OleDbType.Integer).Value = obj.PolicyTypeId;
                // Returns what ExecNonQuery reports; callers can tell failure from the -1 the
                // catch block returns.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                
            }
            catch (Exception csSQL)
            {
                Type oType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Insurance Policy Type Master.", csSQL, oType, SpineExceptionType.DataAccessException);
                return -1;
            }
        }

        // Delete Method
        public Int32 Delete(InsurancePolicyType obj)
        {
            try
            {
                // Only PolicyTypeId is read from the object passed in; its other fields do not
                // affect the delete.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                /* Delete Query */
                sb.Append(" Delete from  PolicyTypeMast Where PolicyTypeId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PolicyTypeId", OleDbType.Integer).Value = obj.PolicyTypeId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exSQL)
            {
                Type oType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Insurance Policy Type Master.", exSQL, oType, SpineExceptionType.DataAccessException);
                // -1 marks a failed delete, as in Save.
                return -1;
            }
        }

        // Retreive Method
        public List<InsurancePolicyType> GetList()
        {
            /* In this method we are FETCHING RECORDS IN FORM OF LIST <Object List > */
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                /* Select Query */
                sb.Append(" SELECT ");
                sb.Append(" PolicyTypeName,col_code, PolicyTypeId, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM PolicyTypeMast ");
                // LEFT JOINs keep rows whose CreatedBy or LastModifyBy is null or has no matching
                // user; those rows get null user names, which the mapping below skips.
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on PolicyTypeMast.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on PolicyTypeMast.LastModifyBy = U2.UserId");
                // The list comes back sorted by name, as the database compares PolicyTypeName.
                sb.Append(" ORDER BY PolicyTypeName ");
             


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<InsurancePolicyType>();
                        while (dr.Read())
                        {
                            obj = new InsurancePolicyType();
                            obj.PolicyTypeName = Convert.ToString(dr["PolicyTypeName"]);
                            obj.col_code = Convert.ToString(dr["col_code"]);
                            // The ID goes through text and VB Val, which parses the leading number
                            // as a double; for example "12" gives 12.0, and Convert.ToInt32 then
                            // yields 12.
                            obj.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["PolicyTypeId"])));
                            // Columns that are NULL are skipped, leaving the matching nullable
                            // properties without a value.
                            if (!(dr["CreatedOn"] == DBNull.Value))
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (!(dr["CreatedBy"] == DBNull.Value))
                            {
                                obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            }
                            if (!(dr["LastModifyOn"] == DBNull.Value))
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (!(dr["LastModifyBy"] == DBNull.Value))
                            {
                                obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            }
                            if (!(dr["CreatedByName"] == DBNull.Value))
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                            }
                            if (!(dr["LastModifyByName"] == DBNull.Value))
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                            }
                            if (!(dr["IsRetire"] == DBNull.Value))
                            {
                                obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            }
                            // Convert.ToString turns DBNull into an empty string, so Remark and
                            // RetireRemark are never null after mapping, even for NULL columns.
                            obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();
                            objList.Add(obj);
                        }
                    }
                    // Closes on the normal path; the finally block closes the reader only if an
                    // exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exSQL)
            {
                Type oType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of Insurance Policy Type Master list.", exSQL, oType, SpineExceptionType.DataAccessException);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((!dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        // Retreive Method
        public InsurancePolicyType GetItem(Int32 id)
        {
            /* In this method we are FETCHING on the basis of ID  */
            try
            {
                // Created before the query runs, so an ID with no row returns an
                // InsurancePolicyType with default values rather than null; null comes only from
                // the catch block.
                obj = new InsurancePolicyType();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                /* Select Query */
                sb.Append(" SELECT ");
                sb.Append(" PolicyTypeName, col_code, PolicyTypeId, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM PolicyTypeMast ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on PolicyTypeMast.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on PolicyTypeMast.LastModifyBy = U2.UserId");
                sb.Append(" WHERE PolicyTypeId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PolicyTypeId", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is mapped; PolicyTypeId is expected to match at most
                        // one row.
                        dr.Read();
                        obj.PolicyTypeName = Convert.ToString(dr["PolicyTypeName"]);
                        obj.col_code = Convert.ToString(dr["col_code"]);
                        obj.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["PolicyTypeId"])));
                        if (!(dr["CreatedOn"] == DBNull.Value))
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (!(dr["CreatedBy"] == DBNull.Value))
                        {
                            obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                        }
                        if (!(dr["LastModifyOn"] == DBNull.Value))
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (!(dr["LastModifyBy"] == DBNull.Value))
                        {
                            obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                        }
                        if (!(dr["CreatedByName"] == DBNull.Value))
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                        }
                        if (!(dr["LastModifyByName"] == DBNull.Value))
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                        }
                        if (!(dr["IsRetire"] == DBNull.Value))
                        {
                            obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                        }
                        obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();
                    }
                    // The finally block below closes the reader only if this line was not reached.
                    dr.Close();
                }
                return obj;
            }
            catch (Exception exSQL)
            {
                Type oType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of Insurance Policy Type Master.", exSQL, oType, SpineExceptionType.DataAccessException);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((!dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        // Retreive Method
        public List<object> GetListWithPagination(StandardFilters objStandardFilter,
                           ref int totalRecords, string filterQuery, bool forStandardFilter)
        {
            /* In this method we are FETCHING RECORDS IN FORM OF LIST <Object List > */
            try
            {
                // Returned empty, not null, when no rows match; null means the query failed.
                List<object> vList = new List<object>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                /* Select Query */
                sb.Append(" SELECT tempTable.* FROM (");
                sb.Append(" SELECT ");
                // COUNT(1) OVER() is evaluated in the inner query, so TotalRows counts every
                // PolicyTypeMast row, before the outer search filter and the paging are applied.
                sb.Append(" PolicyTypeName Name, PolicyTypeId, COUNT(1) OVER() AS TotalRows, ");
                // Looks up one col_name from col_mast for the row's col_code, limited to loan_part
                // 7 or 8; with no match the subquery gives NULL, which the search below treats as
                // empty text.
                sb.Append(" CASE WHEN col_code IS NOT NULL OR col_code != '' THEN (SELECT TOP 1 col_name FROM col_mast WHERE col_mast.col_code = PolicyTypeMast.col_code AND (loan_part = 7 OR loan_part = 8)) ELSE '' END as col_name ");
                sb.Append(" FROM PolicyTypeMast ) tempTable ");
                // Always true, so each following condition can start with AND.
                sb.Append(" where 1=1 ");
                //Search Text contains Name or col_name or PolicyTypeId
                sb.Append(" AND tempTable.Name + ISNULL(tempTable.col_name,'') +CONVERT(VARCHAR(10),tempTable.PolicyTypeId) LIKE '%' + ? + '%'");
                // Concatenating with "" turns a null SearchText into an empty string, so the
                // parameter is never null.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "" + objStandardFilter.SearchText;
                // Order By Column & Direction
                string orderColumn = new string(("" + objStandardFilter.orderByColumn).Where(c => char.IsLetterOrDigit(c) || c == '_' || c == '.').ToArray());
                // Only "desc" in any case, after trimming, gives DESC; any other value, including
                // null, gives ASC.
                string orderDirection = ("" + objStandardFilter.orderByDirection).Trim().Equals("desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(" order by ");
                sb.Append(orderColumn + " " + orderDirection);
                // Pagination calculation   
                sb.Append(" OFFSET ? * ? ROWS ");
                // Parameters are added in the order their placeholders appear: SearchText,
                // PageIndex, PageSize, then FetchCount.
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilter.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilter.PageSize;
                // With PageSize 0 or less no FETCH clause is added; at PageSize 0 the offset is 0,
                // so every matching row is returned.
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
                        // SrNo counts rows within this page from 1 and gives each checkbox a
                        // distinct id such as chkChild1, chkChild2.
                        long SrNo = 0;
                        int id = 0;
                        string name = "";
                        string encId = "";
                        string encName = "";
                        while (dr.Read())
                        {
                            SrNo = SrNo + 1;
                            id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["PolicyTypeId"])));
                            name = Convert.ToString(dr["Name"]);
                            // The encrypted ID and name are what the Edit and Details links carry
                            // in their query strings.
                            encId = GlobalFunctions.SpineEncryptURL(id.ToString());
                            encName = GlobalFunctions.SpineEncryptURL(name);
                            // Each row becomes an anonymous object with fixed column property
                            // names for the grid. ThirdColumn is empty when forStandardFilter is
                            // true; otherwise it holds checkbox HTML, with the name HTML-encoded
                            // inside its data attribute.
                            vList.Add(new
                            {
                                FirstColumn = name,
                                SecondColumn = id,
                                ThirdColumn = forStandardFilter ? "" : "<div class='checkbox checkbox-info'>" +
                                  "<input id='chkChild" + SrNo + "' " +
                                  "type='checkbox' data-policytypeid='" + id + "' data-policytypename='" + System.Net.WebUtility.HtmlEncode(name) + "'>" +
                                      "<label for='chkChild" + SrNo + "'></label>" +
                                          "</div>",
                                FourthColumn = "<a href='../PolicyType/Edit?PolicyTypeId=" + encId + "&PolicyTypeName=" + encName + "'>Edit</a>",
                                FifthColumn = "<a href='../PolicyType/Details?PolicyTypeId=" + encId + "&PolicyTypeName=" + encName + "'>Details</a>",
                                SixColumn = Convert.ToString(dr["col_name"]),
                                TotalRows = dr["TotalRows"]
                            });
                        }
                        // totalRecords is read by reflection from the first row's TotalRows
                        // property; when no rows come back the caller's value is left unchanged.
                        if (vList.Count > 0) totalRecords = Convert.ToInt32(vList[0].GetType().GetProperty("TotalRows").GetValue(vList[0], null));
                    }
                    dr.Close();
                }
                return vList;
            }
            catch (Exception exSQL)
            {
                Type oType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch milestone list with pagination.", exSQL, oType, SpineExceptionType.DataAccessException);
                return null;
            }
            finally
            {
                // Closes the reader only when an exception skipped the Close call above.
                if ((dr != null))
                {
                    if ((!dr.IsClosed))
                        dr.Close();
                }
            }
        }
    }
}
