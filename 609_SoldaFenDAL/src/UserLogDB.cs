/*
 * Reads and writes rows of the UserLog table and the VW_UserLog view, binding values as positional
 * ? parameters. Each method builds its SQL in a StringBuilder and fills the command's parameter
 * collection in the same order as the placeholders. It then passes the text and parameters to the
 * IDatabase created in the constructor. Every call overwrites the builder, command, reader and
 * result fields, so an instance holds only the latest call's state and its calls run one after
 * another. Failures are logged through SpineException and reported as -1 for writes and null for
 * reads instead of being thrown.
 */
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using System.Text;
using System.Data.OleDb;
using SoldaFen.BO;
using System.Data.Common;
using System.Collections.Generic;
using System;
using SpineDBCommon;
using SpineCommonLib.Interface;
using SoldaFen.BO.ListView;
using SpineCommonLib;
using System.Configuration;

namespace SoldaFen.DAL
{
    /// <summary>
    /// The int key of IMaster&lt;UserLog, int&gt; is the LogId column. Every method goes through
    /// objDB, so the constructor must have completed first.
    /// </summary>
    public class UserLogDB : IMaster<UserLog, int>
    {
        /// <summary>
        /// Every catch block resolves this name with Type.GetType so the logged exception is tagged
        /// with this class.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.DAL.UserLogDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// The reader from the latest query is kept as a field so each finally block can close it
        /// if the try exited while it was still open.
        /// </summary>
        private DbDataReader dr = null;
        private UserLog obj = null;
        private List<UserLog> objList = null;
        private string mCompanyCode = "";
        /// <summary>
        /// After the constructor this holds the connection string passed through
        /// GlobalFunctions.EncodeData. That encoded form goes to the factory and to
        /// DBCommon.GetMaxID on insert.
        /// </summary>
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the named entry under connectionStrings in the application configuration. The
        /// indexer returns null for an unknown name, so a missing entry throws
        /// NullReferenceException here, outside any catch.
        /// </summary>
        public UserLogDB( string mCompanyCode )
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[ mCompanyCode ].ConnectionString;
            // The providerName of the same entry is mapped by GlobalFunctions.SetDatabaseType to
            // the type code handed to the factory.
            mGDatabaseType = GlobalFunctions.SetDatabaseType( ConfigurationManager.ConnectionStrings[ mCompanyCode ].ProviderName );
            // Encoding runs after the raw string is read and before the factory call, so the
            // factory receives the encoded string, not the raw one.
            mProvider = GlobalFunctions.EncodeData( mProvider );
            objDB = SpineDatabaseFactory.CreateFactory( mProvider, mGDatabaseType );
        }
        /// <summary>
        /// Inserts when obj.LogId is 0 and otherwise updates the row with that LogId. Returns the
        /// ExecNonQuery result, or -1 after logging if anything throws.
        /// </summary>
        public int Save( UserLog obj )
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );                
                sb = new StringBuilder();
                if ( obj.LogId == 0 )
                {
                    sb.Append(" Insert Into UserLog (");
                    sb.Append(" UserID,EntryTime,ModuleId,ActionId,");
                    sb.Append(" EntryNo,Remarks,UserKey, EntryBy, ");
                    sb.Append(" IPAddress, emp_code_log,");
                    // LogId is the last column, so in both branches the key is the last ? and also
                    // the last parameter added below.
                    sb.Append(" LogId )");
                    sb.Append(" Values (");
                    sb.Append(" ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?,");
                    sb.Append(" ?) ");
                    // DBCommon.GetMaxID supplies the new key for UserLog.LogId, written into obj
                    // before binding. It is therefore both inserted and visible to the caller
                    // afterwards, and obj keeps it even if the insert then fails.
                    obj.LogId = DBCommon.GetMaxID( "UserLog", "LogId", mProvider );
                }
                else
                {
                    sb.Append(" Update UserLog Set");
                    sb.Append(" UserID = ?, EntryTime = ?, ModuleId = ?, ActionId = ?,");
                    sb.Append(" EntryNo = ?, Remarks = ?, UserKey = ?, EntryBy = ?,  ");
                    sb.Append(" IPAddress = ?, emp_code_log = ? ");
                    sb.Append(" Where LogId = ?");
                }
                mCmd1.CommandText = sb.ToString();
                // Placeholders are matched by position, so the names given to Add are only labels.
                // The Add order must match the ? order in both the insert and the update text.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserID", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@EntryTime", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ModuleId", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ActionId", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@EntryNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UserKey", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EntryBy", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@IPAddress", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code_log", OleDbType.Integer);
                mCmd1.Parameters.Add("@LogId", OleDbType.Integer);
                mCmd1.Parameters["@UserID"].Value = obj.UserId;
                mCmd1.Parameters["@EntryTime"].Value = obj.EntryTime;
                mCmd1.Parameters["@ModuleId"].Value = obj.ModuleId;
                mCmd1.Parameters["@ActionId"].Value = obj.ActionId;
                mCmd1.Parameters["@EntryNo"].Value = obj.EntryNo;
                mCmd1.Parameters["@Remarks"].Value = obj.Remarks;
                // Whatever obj holds, UserKey is always stored as NULL and EntryBy always as 1.
                // The filtered GetList returns only rows with EntryBy = 1.
                mCmd1.Parameters["@UserKey"].IsNullable = true;
                mCmd1.Parameters["@UserKey"].Value = DBNull.Value;
                mCmd1.Parameters["@EntryBy"].Value = 1;
                mCmd1.Parameters["@IPAddress"].IsNullable = true;
                // A null, empty or whitespace-only IP address is stored as NULL instead of blank
                // text.
                if (!String.IsNullOrWhiteSpace(obj.IPAddress)) 
                {
                    mCmd1.Parameters["@IPAddress"].Value = obj.IPAddress; 
                }
                else 
                {
                    mCmd1.Parameters["@IPAddress"].Value = DBNull.Value; 
                }
                mCmd1.Parameters["@emp_code_log"].IsNullable = true;
                // When obj.emp_code_log has no value it is stored as NULL; otherwise its Int32
                // value is bound.
                if (!obj.emp_code_log.HasValue) 
                {
                    mCmd1.Parameters["@emp_code_log"].Value = DBNull.Value; 
                }
                else 
                {
                    mCmd1.Parameters["@emp_code_log"].Value = Convert.ToInt32(obj.emp_code_log); 
                }
                mCmd1.Parameters["@LogId"].Value = obj.LogId;
                // mCmd1 is never executed itself; only its text and parameter collection are
                // passed to objDB.
                return objDB.ExecNonQuery( mCmd1.CommandText, mCmd1.Parameters );
            }
            catch ( Exception ex)
            {
                // Errors are logged with this class's type and turned into -1, so callers check
                // the return value instead of catching.
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save user log.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
                return -1;

            }
        }
       
        /// <summary>
        /// Deletes by LogId alone, ignoring the other properties of obj. Returns the ExecNonQuery
        /// result, or -1 after logging.
        /// </summary>
        public int Delete( UserLog obj )
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );                
                sb = new StringBuilder();
                sb.Append(" Delete From UserLog ");
                sb.Append(" Where LogId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LogId", OleDbType.Integer);
                mCmd1.Parameters["@LogId"].Value = obj.LogId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch ( Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete user log.", ex , myTypeVar, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        /// <summary>
        /// Returns every UserLog row ordered by LogId. The list is empty when there are no rows or
        /// no reader, and null after a logged failure.
        /// </summary>
        public List<UserLog> GetList()
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );
                objList = new List<UserLog>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" UserID,EntryTime,ModuleId, ");
                // EntryBy and emp_code_log are not selected, so the returned objects do not carry
                // them.
                sb.Append(" ActionId,EntryNo,Remarks,UserKey, LogId,IPAddress ");
                sb.Append(" FROM UserLog ");
                sb.Append(" Order by LogId ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters );
                if ( dr != null )
                {
                    if ( dr.HasRows )
                    {
                        while ( dr.Read() )
                        {
                            obj = new UserLog();
                            // Appending "" turns DBNull into an empty string, which Val reads as
                            // 0. Val returns a double: "7" gives 7.0 and Convert.ToByte gives 7. A
                            // value above 255 throws, and the whole call returns null.
                            obj.UserId = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["UserID"] + "" ));
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL
                            // EntryTime becomes MinValue instead of throwing.
                            obj.EntryTime = obj.EntryTime = Convert.ToDateTime(dr["EntryTime"] == DBNull.Value ? null : dr["EntryTime"]);
                            obj.ModuleId = Convert.ToString( dr["ModuleId"] );
                            obj.ActionId = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["ActionId"] + "" ));
                            obj.EntryNo = Convert.ToInt32( Microsoft.VisualBasic.Conversion.Val( dr["EntryNo"] + "" ));
                            obj.Remarks = Convert.ToString( dr["Remarks"] );
                            obj.UserKey = Convert.ToString( dr["UserKey"] );
                            obj.LogId = Convert.ToInt32( Microsoft.VisualBasic.Conversion.Val( dr["LogId"] + "" ));
                            obj.IPAddress = Convert.ToString( dr["IPAddress"] );
                            objList.Add( obj );
                        }
                    }
                    // This closes the reader on the normal path; the finally block covers exits
                    // where an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch user log list.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                // Runs after both the return and the catch, closing a reader that an exception
                // left mid-read.
                if ( dr != null )
                {
                    if ( !dr.IsClosed ) dr.Close();
                }
            }
        }

        /// <summary>
        /// Lists each distinct ModuleId in VW_UserLog, sorted, as UserLog objects with no other
        /// property filled. Returns an empty list when there are none and null after a logged
        /// error.
        /// </summary>
        public List<UserLog> GetDistinctModules()
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );
                objList = new List<UserLog>();
                sb = new StringBuilder();
                sb.Append( " SELECT  " );
                sb.Append( " Distinct ModuleId " );
                sb.Append( " FROM VW_UserLog " );
                sb.Append( " Order by ModuleId " );
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader( mCmd1.CommandText, mCmd1.Parameters );
                if ( dr != null )
                {
                    if ( dr.HasRows )
                    {
                        while ( dr.Read() )
                        {
                            obj = new UserLog();
                            obj.ModuleId = Convert.ToString( dr[ "ModuleId" ] );
                            objList.Add( obj );
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch ( Exception ex )
            {
                Type myTypeVar = Type.GetType( MYNAMESPACE );
                SpineException.ExceptionLog( "Cannot fetch user log list.", ex, myTypeVar, SpineException.SpineExceptionType.Error );
                return null;
            }
            finally
            {
                if ( dr != null )
                {
                    if ( !dr.IsClosed )
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a report query over VW_UserLog from whichever filters are set. Each parameter is
        /// added right after its clause is appended, keeping the positional placeholders in step.
        /// </summary>
        public List<UserLogListView> GetList( DateTime fromDate , DateTime toDate , int userId , string moduleId , int actionId , string remark)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // This local list shadows the objList field, so the field is left as the last
                // other call set it.
                List<UserLogListView> objList = null;
                sb = new StringBuilder();
                sb.Append(" SELECT * ");
                sb.Append(" From VW_UserLog");
                // WHERE 1=1 lets every optional filter begin with AND, and EntryBy = 1 matches the
                // value Save always writes.
                sb.Append(" WHERE 1=1 AND EntryBy = 1 ");
                // The date range applies only when both dates differ from DateTime.MinValue.
                // Setting only one of them adds no date filter at all.
                if (fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
                {
                    sb.Append(" AND EntryTime >= ? AND EntryTime <= ? ");
                    // The range is widened to whole days, so both end days are included. A
                    // fromDate at 14:30 becomes 00:00:00 of that day; a toDate at 09:15 becomes
                    // 23:59:59 of its day.
                    fromDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);
                    mCmd1.Parameters.Add("@frmDate", OleDbType.Date).Value = fromDate;
                    toDate = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);
                    mCmd1.Parameters.Add("@toDate", OleDbType.Date).Value = toDate;
                }
                // A userId of 0 or below means no filter on UserID; actionId below works the same
                // way.
                if (userId > 0 )
                {
                    sb.Append(" AND UserID = ? ");
                    mCmd1.Parameters.Add("@UserID", OleDbType.Integer ).Value = userId;
                }
                // A null or whitespace moduleId means no filter. Otherwise the untrimmed value is
                // bound, so surrounding spaces must match the stored text.
                if (Convert.ToString( moduleId ?? "" ).Trim() != string.Empty)
                {
                    sb.Append(" AND ModuleId = ? ");
                    mCmd1.Parameters.Add("@ModuleId", OleDbType.VarChar).Value = moduleId;
                }
                if (actionId > 0)
                {
                    sb.Append(" AND ActionId = ? ");
                    mCmd1.Parameters.Add("@ActionId", OleDbType.Integer).Value = actionId;
                }
                if (Convert.ToString(remark ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND Remarks LIKE ? ");
                    // The remark is wrapped in % for a contains match: "paid" becomes "%paid%".
                    // Any % or _ in the input also act as LIKE wildcards.
                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar).Value = "%" + remark + "%";
                }
                // Newest entries come first, by LogId.
                sb.Append(" ORDER BY LogId desc");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only when rows exist. This method therefore returns
                        // null both when nothing matches and after a logged error, while the
                        // parameterless GetList returns an empty list.
                        objList = new List<UserLogListView>();
                        while (dr.Read())
                        {
                            UserLogListView obj = new UserLogListView();
                            obj.UserID = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["UserID"] + "" ) );
                            obj.UserName = Convert.ToString( dr["UserName"] );
                            // There is no DBNull check on this line. A NULL EntryTime throws
                            // InvalidCastException, and the catch returns null for the whole
                            // report.
                            obj.EntryTime = Convert.ToDateTime(dr["EntryTime"]);
                            obj.ModuleId = Convert.ToString(dr["ModuleId"]);
                            // ActionId is shown by name: a number defined in UserLog.UserLogMode
                            // becomes that member's name, and any other becomes "N.A". A NULL
                            // reads as 0 and follows the same rule.
                            if (Enum.IsDefined(typeof(UserLog.UserLogMode), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ActionId"] + ""))))
                            {
                                obj.ActionId = ((UserLog.UserLogMode)(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ActionId"] + "")))).ToString(); 
                            }
                            else
                            {
                                obj.ActionId = "N.A"; 
                            }
                            obj.Remarks = Convert.ToString(dr["Remarks"]);
                            obj.IPAddress = Convert.ToString( dr["IPAddress"] );
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch user Log Report List.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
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
        /// Fetches the row whose LogId equals id. With no match it returns a new UserLog with
        /// nothing read into it, not null; null comes only after a logged error.
        /// </summary>
        public UserLog GetItem( int id )
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );
                obj = new UserLog();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" UserID,EntryTime,ModuleId, ");
                sb.Append(" ActionId,EntryNo,Remarks,UserKey,LogId, EntryBy,IPAddress ");
                sb.Append(" FROM UserLog ");
                sb.Append(" WHERE LogId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LogId", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader( mCmd1.CommandText, mCmd1.Parameters );
                if ( dr != null )
                {
                    if ( dr.HasRows )
                    {
                        // Only the first returned row is read into obj.
                        dr.Read();
                        obj.UserId = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["UserID"] + "" ));
                        obj.EntryTime = obj.EntryTime = Convert.ToDateTime(dr["EntryTime"] == DBNull.Value ? null : dr["EntryTime"]);
                        obj.ModuleId = Convert.ToString( dr["ModuleId"] );
                        obj.ActionId = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["ActionId"] + "" ));
                        obj.EntryNo = Convert.ToInt32( Microsoft.VisualBasic.Conversion.Val( dr["EntryNo"] + "" ));
                        obj.Remarks = Convert.ToString( dr["Remarks"] );
                        obj.UserKey = Convert.ToString( dr["UserKey"] );
                        obj.LogId = Convert.ToInt32( Microsoft.VisualBasic.Conversion.Val( dr["LogId"] + "" ));
                        obj.IPAddress = Convert.ToString( dr["IPAddress"] );
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch user log list.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                // Closes the reader if an exception skipped the Close inside the try.
                if ( dr != null )
                {
                    if ( !dr.IsClosed ) dr.Close();
                }
            }
        }
    }
}
