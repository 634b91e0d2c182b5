/*
 * Data access for the StateMast table: checking a name, inserting or updating, deleting, and
 * reading state rows, plus one paged query that builds display rows for a grid. The constructor
 * looks up a connection string and provider by company code, then builds the database object that
 * the query and delete methods use. Each method first gets a command into mCmd1, then builds its
 * SQL in sb with positional "?" placeholders and adds parameters in the same order. Reading
 * methods stream through the shared reader dr and close it on every path. Any exception is logged
 * and turned into false, -1 or null.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Data.Common;
using SpineDBHelper;
using SpineCommonLib;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Interface;
using System.Configuration;
namespace DraroTro.DAL
{
    /// <summary>
    /// Class Name  : StateDB
    /// Type        : CLASS-DAL
    /// Purpose     : This class will perform the operation of State Mast.
    /// </summary>
    public class StateDB : SpineCommonLib.Interface.IMaster<BO.State, int>
    {
        /// <summary>
        /// Type name handed to Type.GetType in each catch block so that SpineException.ExceptionLog
        /// knows which class logged the failure.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.StateDB";
        /// <summary>
        /// sb, mCmd1, dr, obj and objList are instance fields that every method reuses, so each
        /// call overwrites what the previous call left in them.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private BO.State obj = null;
        private List<BO.State> objList = null;

        /// <summary>
        /// Set once in the constructor; mProvider ends up holding the connection string after it
        /// has been passed through GlobalFunctions.EncodeData.
        /// </summary>
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        public StateDB(string mCompanyCode)
        {
            // The constructor has no try/catch, so a company code with no matching
            // connectionStrings entry throws straight to the caller instead of being logged.
            this.mCompanyCode = mCompanyCode;
            // The company code is the key into the configuration's connectionStrings section, so
            // each company can point at its own database.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString.ToString();
            // The provider name from the same config entry is mapped to a database type number,
            // which the factory below uses to choose its implementation.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName.ToString());
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // objDB runs every query, update and delete in this class, while IsStateExists and the
            // GetMaxID call in Save pass mProvider to DBCommon instead.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory((string)mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Function Name   : IsStateExists
        /// Function Type   : Function
        /// Input Format    : mStateName As String
        /// Output Format   : Boolean
        /// Purpose         : To Check State Name already Exists or not
        /// </summary>
        #region IsStateExists Function Definition

        public Boolean IsStateExists(String mStateName)
        {
            // A failure here is logged and reported as false, so the caller cannot tell a lookup
            // error apart from a name that is not in the table.
            try
            {
                bool retval = false;
                // Matches the given text against the State_name column of StateMast as a VarChar
                // value; the name is passed through unchanged and is not trimmed the way Save
                // trims it.
                if (DBCommon.IsRecordExist<String>("StateMast", "State_name", mProvider, mStateName, OleDbType.VarChar))
                {
                    retval = true;
                }
                return retval;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of State Master.", ex, MyType);
                return false;
            }
        }
        #endregion
        #region Master Common Function
        /// <summary>
        /// Function Name   : Save
        /// Function Type   : Function
        /// Input Format    : obj As StateMastBO
        /// Output Format   : int
        /// Purpose         : SAVE record to StateMast
        /// </summary>
        public int Save(BO.State obj)
        {
            try
            {
                // GetCommand fills mCmd1 by reference, and the code below uses it only to hold the
                // SQL text and parameter collection that are passed to objDB.ExecNonQuery.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // A State_ID of 0 marks a new record and any other value updates the row with that
                // id, so a caller saving a new state must leave the id at zero.
                if (obj.State_ID == 0)
                {
                    sb.Append(" Insert into StateMast( ");
                    sb.Append(" State_name, STAFlagVal ");
                    sb.Append(", CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, State_ID )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ? , ? , ? )");
                    // The new id is written back into the caller's object before the insert runs,
                    // so after a successful save the caller can read the assigned State_ID from
                    // it.
                    obj.State_ID = DBCommon.GetMaxID("StateMast", "State_ID", mProvider);
                }
                else
                {
                    // Both statements hold ten placeholders in the same order (name, flag, four
                    // audit fields, remark, retire flag, retire remark, id), so the single
                    // parameter list below serves the insert and the update alike. In the update,
                    // the id fills the WHERE clause.
                    sb.Append(" Update StateMast Set  ");
                    sb.Append(" State_name = ?, STAFlagVal = ? ");
                    sb.Append(", CreatedOn = ?, CreatedBy = ?, LastModifyOn = ?, LastModifyBy = ?,Remark = ?, IsRetire = ?, RetireRemark = ? ");
                    sb.Append(" Where State_ID = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds parameters by position and ignores their names, so they must be
                // added in exactly the placeholder order; Clear drops anything left from an
                // earlier call.
                mCmd1.Parameters.Clear();
                // A null name is stored as an empty string and surrounding spaces are trimmed,
                // e.g. "  Goa " is saved as "Goa".
                mCmd1.Parameters.Add("@State_name", OleDbType.VarChar).Value = Convert.ToString(obj.State_name ?? "").Trim();
                mCmd1.Parameters.Add("@STAFlagVal", OleDbType.Integer).Value = obj.STAFlagVal;

                // The four audit columns are nullable: when the object's value has no value,
                // DBNull is sent so that the column is stored as NULL rather than a default date
                // or zero.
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
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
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
                // Null remarks are saved as empty strings rather than NULL, unlike the audit
                // fields above.
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "");
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt).Value = obj.IsRetire;
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "");
                mCmd1.Parameters.Add("@State_ID", OleDbType.Integer).Value = obj.State_ID;
                // Returns whatever ExecNonQuery reports for the statement; on any exception the
                // method returns -1 instead.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save state master.", ex, MyType);
                return -1;
            }
        }

        /// <summary>
        /// Function Name   : Delete
        /// Function Type   : Function
        /// Input Format    : obj As StateMastBO
        /// Output Format   : int
        /// Purpose         : DELETE record from StateMast
        /// </summary>
        public int Delete(BO.State obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Only State_ID from the passed object is used; every other field of the object is
                // ignored.
                sb.Append(" Delete from  StateMast Where State_ID = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@State_ID", OleDbType.Integer).Value = obj.State_ID;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete state master.", ex, MyType);
                return -1;
            }
        }

        /// <summary>
        /// Function Name   : GetList
        /// Function Type   : Function
        /// Input Format    : lStateID As List(Of Int32), mStateID As Int32
        /// Output Format   : List(Of StateMastBO)
        /// Purpose         : FETCH multiple record from StateMast
        /// </summary>
        public List<BO.State> GetList(List<Int32> lstState_Id, Int32 State_Id)
        {
            try
            {
                // A fresh list is created on each call, so a call that finds no rows returns an
                // empty list, and null is returned only when an exception occurs.
                objList = new List<BO.State>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" State_name,STAFlagVal,State_ID, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                // Left joins to ua_usermaster fetch the creator and last modifier user names, and
                // the state rows are still returned when those users are missing or the audit ids
                // are NULL.
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");
                sb.Append(" FROM StateMast ");
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = StateMast.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = StateMast.LastModifyBy  ");
                // "1=1" lets each optional filter below be appended as " AND ...", whichever of
                // them are present.
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                // The ids are written into the SQL text directly, e.g. a list of 3, 7 and 9 gives
                // " AND State_Id IN(3,7,9)"; a null list adds no filter.
                if (lstState_Id != null)
                {
                    sb.Append(" AND State_Id IN(");
                    for (Int32 i = 0; i < lstState_Id.Count; i++)
                    {
                        sb.Append(lstState_Id[i]);
                        if (i != lstState_Id.Count - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }
                // Only a positive id adds a filter, so 0 (as passed by the overloads) means no
                // single-id restriction; both filters may apply together.
                if (State_Id > 0)
                {
                    sb.Append(" AND State_Id = ? ");
                    mCmd1.Parameters.Add("@State_Id", OleDbType.Integer).Value = State_Id;
                }
                sb.Append(" ORDER BY State_name ");
                mCmd1.CommandText = sb.ToString();
                // The reader is held in the field dr so that the finally block can close it if
                // reading fails partway through.
                dr =  objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new BO.State();
                            obj.State_name = Convert.ToString(dr["State_name"]);
                            // Conversion.Val reads leading numeric text, so a NULL column (which
                            // Convert.ToString turns into "") becomes 0 instead of throwing.
                            obj.STAFlagVal = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["STAFlagVal"])));
                            obj.State_ID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["State_ID"])));
                            // NULL audit columns are kept as null in the object rather than being
                            // turned into a default date or zero.
                            if (dr["CreatedOn"] == DBNull.Value)
                            {
                                obj.CreatedOn = null;
                            }
                            else
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] == DBNull.Value)
                            {
                                obj.CreatedBy = null;
                            }
                            else
                            {
                                obj.CreatedBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["CreatedBy"])));
                            }
                            if (dr["LastModifyOn"] == DBNull.Value)
                            {
                                obj.LastModifyOn = null;
                            }
                            else
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] == DBNull.Value)
                            {
                                obj.LastModifyBy = null;
                            }
                            else
                            {
                                obj.LastModifyBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["LastModifyBy"])));
                            }
                            obj.Remark = Convert.ToString(dr["Remark"]);
                            // IsRetire is read as a byte, matching the TinyInt parameter Save
                            // writes it with.
                            obj.IsRetire = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsRetire"])));
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path; the finally block closes the reader only
                    // when an exception skips this line.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch state list.", ex, MyType);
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


        /// <summary>
        /// Function Name   : GetList
        /// Function Type   : Function Overload
        /// Input Format    : -
        /// Output Format   : List(Of StateMastBO)
        /// Purpose         : FETCH multiple record from StateMast
        /// </summary>
        public List<BO.State> GetList()
        {
            // Returns every state ordered by name, since a null id list and zero id add no
            // filters.
            return GetList(null, 0);
        }

        /// <summary>
        /// Function Name   : GetList
        /// Function Type   : Function Overload
        /// Input Format    : lStateID As List(Of Int32)
        /// Output Format   : List(Of StateMastBO)
        /// Purpose         : FETCH multiple record from StateMast
        /// </summary>
        public List<BO.State> GetList(List<Int32> lstState_ID)
        {
            // Filters only by the given id list; the zero second argument adds no single-id
            // filter.
            return GetList(lstState_ID, 0);
        }


        /// <summary>
        /// Function Name   : GetList
        /// Function Type   : Function Overload
        /// Input Format    : StateID As Int32
        /// Output Format   : List(Of StateMastBO)
        /// Purpose         : FETCH multiple record from StateMast
        /// </summary>
        public List<BO.State> GetList(Int32 State_ID)
        {
            // A positive id yields at most the one matching state in a list, and zero or a
            // negative value returns all states.
            return GetList(null, State_ID);
        }

        /// <summary>
        /// Function Name   : GetItem
        /// Function Type   : Function
        /// Input Format    : id As Int32
        /// Output Format   : StateMastBO
        /// Purpose         : FETCH single record from StateMast
        /// </summary>
        public BO.State GetItem(Int32 id)
        {
            try
            {
                // The object is created before the query, so an id with no matching row returns a
                // State with default values rather than null; null means an exception occurred.
                obj = new BO.State();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" State_name,STAFlagVal,State_ID, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");
                sb.Append(" FROM StateMast ");
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = StateMast.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = StateMast.LastModifyBy  ");
                // Selects the same columns and user-name joins as GetList, restricted to the one
                // id.
                sb.Append(" WHERE State_ID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@State_ID", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read, which is enough when State_ID identifies one
                        // row.
                        dr.Read();                        
                        obj.State_name = Convert.ToString(dr["State_name"]);
                        obj.STAFlagVal = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["STAFlagVal"])));
                        obj.State_ID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["State_ID"])));
                        if (dr["CreatedOn"] == DBNull.Value)
                        {
                            obj.CreatedOn = null;
                        }
                        else
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] == DBNull.Value)
                        {
                            obj.CreatedBy = null;
                        }
                        else
                        {
                            obj.CreatedBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["CreatedBy"])));
                        }
                        if (dr["LastModifyOn"] == DBNull.Value)
                        {
                            obj.LastModifyOn = null;
                        }
                        else
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] == DBNull.Value)
                        {
                            obj.LastModifyBy = null;
                        }
                        else
                        {
                            obj.LastModifyBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["LastModifyBy"])));
                        }
                        obj.Remark = Convert.ToString(dr["Remark"]);
                        obj.IsRetire = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsRetire"])));
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                        obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                        obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                    }
                    dr.Close();
                }
                // The caller should check for a non-zero State_ID, since a missing record is
                // returned as an empty object.
                return obj;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch state details.", ex, MyType);
                return null;
            }
            finally
            {
                // Closes the reader if an exception was thrown before the normal close.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// Function Name   : GetList
        /// Function Type   : Function Overload
        /// Input Format    : StandardFilters filters,String filterQuery,ref int totalRecords
        /// Output Format   : List<object>
        /// Purpose         : FETCH Standard filters for state
        /// </summary>
        public List<object> GetList(DraroTro.BO.StandardFilters filters, String filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                List<object> retval = new List<object>();
                sb = new StringBuilder();
                // This query uses SQL Server syntax (alias assignment, ISNULL, OFFSET/FETCH) and
                // returns anonymous row objects for a grid instead of State objects.
                sb.Append(" SELECT State_ID, State_name, ");
                sb.Append(" STAFlagVal , ");
                // COUNT(1) OVER() is worked out before OFFSET/FETCH, so every row on the page
                // carries the total number of matching rows, not just the page size.
                sb.Append(" TotalRows = Count(1) over() ");
                sb.Append(" FROM stateMast ");
                // StateID holds a comma-separated list of ids to leave out; if it contains any
                // character other than a digit, comma or space the whole list is replaced by "0".
                // E.g. "3, 7" is kept as it is, while "3;7" becomes "0".
                string excludeIds = filters.StateID == null ? "0" : filters.StateID;
                foreach (char c in excludeIds)
                {
                    if (!char.IsDigit(c) && c != ',' && c != ' ') { excludeIds = "0"; break; }
                }
                sb.Append(" where State_ID NOT IN ("); sb.Append(excludeIds); sb.Append(" )");
                // The flag value as text is joined in front of the name before matching, e.g. flag
                // 5 and name "Goa" give "5Goa", so a search of "5G" matches it.
                sb.Append(" and CAST(ISNULL(STAFlagVal, '') as nvarchar) + State_name like '%' + ? + '%'");
                // A null search text is sent as an empty string, which turns the pattern into
                // '%%'.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = filters.SearchText ?? "";
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    // filterQuery is appended as raw SQL and adds no parameters, so the parameter
                    // order below still lines up with the placeholders.
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                sb.Append(filters.orderByColumn + " " + filters.orderByDirection);
                // Skips PageIndex × PageSize rows and takes PageSize, so PageIndex is zero-based:
                // index 2 with size 10 returns rows 21 to 30 of the ordered result.
                sb.Append(" OFFSET ? * ? ROWS FETCH NEXT ? ROWS ONLY ");
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                // The page size is bound twice because each positional "?" takes its own
                // parameter, one for the multiplication and one for FETCH NEXT.
                mCmd1.Parameters.Add("@PageSize1", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@PageSize2", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Int32 i = 0;
                        Int32 StateIId = 0;
                        string StateName = "";
                        string sParamVal = "";
                        string StateNameVal="";
                        while (dr.Read())
                        {
                            // The counter starts at 1 for the first row and gives each checkbox a
                            // distinct chkChild id within the page.
                            i = i + 1;
                            StateIId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["State_ID"])));
                            StateName = Convert.ToString(dr["State_name"]);
                              // Both the id and the name are passed through SpineEncryptURL before
                              // being placed in the Edit and Details link query strings.
                              sParamVal = GlobalFunctions.SpineEncryptURL(StateIId.ToString());
                              StateNameVal = GlobalFunctions.SpineEncryptURL(StateName.ToString());
                            // Checkbox is an empty string when forStandardFilter is true, so the
                            // same rows can feed either a selectable grid or a plain filter list.
                            retval.Add(new
                            {
                                Checkbox = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + i + "' type='checkbox' data-State_ID='" + StateIId + "' data-State_name='" + StateName + "'>" + "<label for='chkChild" + i + "'></label></div>",
                                State_ID = StateIId,
                               State_name = StateName,
                                STAFlagVal = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["STAFlagVal"]))),
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='../State/Edit?State_ID=" + sParamVal + "&State_name=" + StateNameVal + "' >Edit</a>",
                                Detail = "<a href='../State/Details?State_ID=" + sParamVal + "&State_name=" + StateNameVal + "' >Details</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                // totalRecords is set only when at least one row came back; on an empty page it
                // keeps the value the caller passed in.
                if (retval.Count > 0)
                {
                    // The rows are anonymous objects, so dynamic is used to read the TotalRows
                    // property, and the boxed column value is converted to int at run time.
                    totalRecords = ((dynamic)retval[0]).TotalRows;
                }
                return retval;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Branch master list.", ex, MyType);
                // On failure the caller receives null instead of a list, and totalRecords is left
                // untouched.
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
