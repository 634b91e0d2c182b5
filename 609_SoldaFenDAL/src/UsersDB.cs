/*
 * Reads and writes rows of the users table through positional ? parameters, using the connection
 * string given to the constructor as it is. Each method sets the shared command's text and adds
 * parameters in the same order as the placeholders. It runs them through the IDatabase made by
 * SpineDatabaseFactory. user_code is the key, and a user_code of 0 marks a record not yet saved.
 * Each call overwrites the command, reader and result fields, and errors are logged through
 * SpineException and returned as -1 or null.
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
using SpineCommonLib;

namespace SoldaFen.DAL
{
    /// <summary>
    /// The int key of IMaster&lt;Users, int&gt; is user_code, which every query binds as
    /// OleDbType.TinyInt.
    /// </summary>
    public class UsersDB : IMaster<Users, int>
    {
        /// <summary>
        /// Every catch block resolves this name with Type.GetType so the logged exception is tagged
        /// with this class.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.DAL.UsersDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// The reader from the latest query is kept as a field so each finally block can close it
        /// if the try exited early.
        /// </summary>
        private DbDataReader dr = null;
        private Users obj = null;
        private List<Users> objList = null;
        private string mProvider = "";

        /// <summary>
        /// Takes the connection string itself, not a configuration name. It uses the
        /// single-argument factory overload with no database type and no encoding step. The same
        /// string is later passed to DBCommon.GetMaxID.
        /// </summary>
        public UsersDB( string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }        
        /// <summary>
        /// Inserts when user_code is 0 and otherwise updates the row with that user_code. Returns
        /// the ExecNonQuery result, or -1 after logging if anything throws.
        /// </summary>
        public int Save( Users obj )
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );                
                sb = new StringBuilder();
                if ( obj.user_code == 0 )
                {
                    sb.Append(" Insert into users( ");
                    sb.Append(" user_name, password, LstPassDt, FirstLogFlag");
                    sb.Append(", PassExpFlag, EncryptFlag, password1, user_status");
                    sb.Append(", passlock, LoginAttempt, UserKey, IsWebUser");
                    sb.Append(", MobileNo, EmailId, EncryptFlag1, IsMemoUser");
                    // user_code is the last column, so in both branches it is the last ? and the
                    // last parameter added.
                    sb.Append(", Remark, user_code ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ?  ) ");
                    // The key from DBCommon.GetMaxID is converted with Convert.ToByte and stored
                    // in obj before binding. A result above 255 throws OverflowException, which
                    // the catch turns into -1.
                    obj.user_code = Convert.ToByte( DBCommon.GetMaxID( "users", "user_code", mProvider ));
                }
                else
                {
                    sb.Append(" Update users Set  ");
                    sb.Append(" user_name = ?, password = ?, LstPassDt = ?, FirstLogFlag = ?");
                    sb.Append(", PassExpFlag = ?, EncryptFlag = ?, password1 = ?, user_status = ?");
                    sb.Append(", passlock = ?, LoginAttempt = ?, UserKey = ?, IsWebUser = ?");
                    sb.Append(", MobileNo = ?, EmailId = ?, EncryptFlag1 = ?, IsMemoUser = ?");
                    sb.Append(", Remark = ? ");
                    sb.Append(" Where user_code = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // Parameters are matched by position, not by name. The eighteen Add calls follow
                // the insert's column order and the update's SET order, ending with user_code for
                // the VALUES list or the WHERE clause.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@user_name", OleDbType.VarChar).Value = obj.user_name;
                mCmd1.Parameters.Add("@password", OleDbType.VarChar).Value = obj.password;
                mCmd1.Parameters.Add("@LstPassDt", OleDbType.DBDate).Value = obj.LstPassDt;
                mCmd1.Parameters.Add("@FirstLogFlag", OleDbType.VarChar).Value = obj.FirstLogFlag;
                mCmd1.Parameters.Add("@PassExpFlag", OleDbType.VarChar).Value = obj.PassExpFlag;
                mCmd1.Parameters.Add("@EncryptFlag", OleDbType.VarChar).Value = obj.EncryptFlag;
                mCmd1.Parameters.Add("@password1", OleDbType.VarChar).Value = obj.password1;
                mCmd1.Parameters.Add("@user_status", OleDbType.VarChar).Value = obj.user_status;
                mCmd1.Parameters.Add("@passlock", OleDbType.VarChar).Value = obj.passlock;
                mCmd1.Parameters.Add("@LoginAttempt", OleDbType.TinyInt).Value = obj.LoginAttempt;
                mCmd1.Parameters.Add("@UserKey", OleDbType.VarChar).Value = obj.UserKey;
                mCmd1.Parameters.Add("@IsWebUser", OleDbType.TinyInt).Value = obj.IsWebUser;
                mCmd1.Parameters.Add("@MobileNo", OleDbType.VarChar).Value = obj.MobileNo;
                mCmd1.Parameters.Add("@EmailId", OleDbType.VarChar).Value = obj.EmailId;
                mCmd1.Parameters.Add("@EncryptFlag1", OleDbType.VarChar).Value = obj.EncryptFlag1;
                mCmd1.Parameters.Add("@IsMemoUser", OleDbType.TinyInt).Value = obj.IsMemoUser;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = obj.Remark;
                mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt).Value = obj.user_code;
                return objDB.ExecNonQuery( mCmd1.CommandText, mCmd1.Parameters );
            }
            catch (Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save user.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
       
        /// <summary>
        /// Deletes by user_code alone, ignoring the other properties of obj. Returns the
        /// ExecNonQuery result, or -1 after logging.
        /// </summary>
        public int Delete( Users obj )
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );                
                sb = new StringBuilder();
                sb.Append(" Delete From Users");
                sb.Append(" Where user_code=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt).Value = obj.user_code;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch ( Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete user.", ex , myTypeVar, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        /// <summary>
        /// Returns all users ordered by user_name. The list is empty when there are no rows or no
        /// reader, and null after a logged error.
        /// </summary>
        public List<Users> GetList()
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );
                objList = new List<Users>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" user_name,password,LstPassDt, ");
                sb.Append(" FirstLogFlag,PassExpFlag,EncryptFlag,password1, ");
                sb.Append(" user_status,passlock,LoginAttempt,UserKey, ");
                sb.Append(" IsWebUser,MobileNo,EmailId,EncryptFlag1, ");
                sb.Append(" IsMemoUser,Remark, user_code ");
                sb.Append(" FROM users ");
                sb.Append(" Order by user_name ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters );
                if ( dr != null )
                {
                    if ( dr.HasRows )
                    {
                        while ( dr.Read() )
                        {
                            obj = new Users();
                            obj.user_name = Convert.ToString( dr["user_name"] );
                            obj.password = Convert.ToString( dr["password"] );
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL
                            // LstPassDt becomes MinValue instead of throwing.
                            obj.LstPassDt =  Convert.ToDateTime(dr["LstPassDt"] == DBNull.Value ? null : dr["LstPassDt"]);
                            obj.FirstLogFlag = Convert.ToString( dr["FirstLogFlag"] );
                            obj.PassExpFlag = Convert.ToString( dr["PassExpFlag"] );
                            obj.EncryptFlag = Convert.ToString( dr["EncryptFlag"] );
                            obj.password1 = Convert.ToString( dr["password1"] );
                            obj.user_status = Convert.ToString( dr["user_status"] );
                            obj.passlock = Convert.ToString( dr["passlock"] );
                            // Appending "" lets Val read NULL or non-numeric text as 0. Example:
                            // "3" gives 3.0, then Convert.ToByte gives 3. A value above 255 makes
                            // Convert.ToByte throw, and the whole list comes back null.
                            obj.LoginAttempt = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["LoginAttempt"] + "" ));
                            obj.UserKey = Convert.ToString( dr["UserKey"] );
                            obj.IsWebUser = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["IsWebUser"] + "" ));
                            obj.MobileNo = Convert.ToString( dr["MobileNo"] );
                            obj.EmailId = Convert.ToString( dr["EmailId"] );
                            obj.EncryptFlag1 = Convert.ToString( dr["EncryptFlag1"] );
                            obj.IsMemoUser = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["IsMemoUser"] + "" ));
                            obj.Remark = Convert.ToString( dr["Remark"] );
                            // user_code is read through Val and Convert.ToByte like the other
                            // numeric columns, so a NULL key reads as 0.
                            obj.user_code = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["user_code"] + "" ));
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
                SpineException.ExceptionLog("Cannot fetch user list.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if ( dr != null )
                {
                    if ( !dr.IsClosed ) dr.Close();
                }
            }
        }
        /// <summary>
        /// Looks up one user by user_code. With no match it returns a new Users with nothing read
        /// into it; after a logged error it returns null.
        /// </summary>
        public Users GetItem( int id )
        {
            try
            {
                DBCommon.GetCommand( ref mCmd1 );
                obj = new Users();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" user_name,password,LstPassDt, ");
                sb.Append(" FirstLogFlag,PassExpFlag,EncryptFlag,password1, ");
                sb.Append(" user_status,passlock,LoginAttempt,UserKey, ");
                sb.Append(" IsWebUser,MobileNo,EmailId,EncryptFlag1, ");
                // user_code is not in this select list and is not copied from the row, so the
                // caller keeps it as id.
                sb.Append(" IsMemoUser,Remark ");
                sb.Append(" FROM users ");
                sb.Append(" WHERE user_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // id is bound as TinyInt, the same type Save and Delete use for user_code.
                mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt).Value = id;
                dr = objDB.ExecReader( mCmd1.CommandText, mCmd1.Parameters );
                if ( dr != null )
                {
                    if ( dr.HasRows )
                    {
                        // Only the first returned row is read into obj.
                        dr.Read();
                        obj.user_name = Convert.ToString( dr["user_name"] );
                        obj.password = Convert.ToString( dr["password"] );
                        obj.LstPassDt =  Convert.ToDateTime(dr["LstPassDt"] == DBNull.Value ? null : dr["LstPassDt"]);
                        obj.FirstLogFlag = Convert.ToString( dr["FirstLogFlag"] );
                        obj.PassExpFlag = Convert.ToString( dr["PassExpFlag"] );
                        obj.EncryptFlag = Convert.ToString( dr["EncryptFlag"] );
                        obj.password1 = Convert.ToString( dr["password1"] );
                        obj.user_status = Convert.ToString( dr["user_status"] );
                        obj.passlock = Convert.ToString( dr["passlock"] );
                        obj.LoginAttempt = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["LoginAttempt"] + "" ));
                        obj.UserKey = Convert.ToString( dr["UserKey"] );
                        obj.IsWebUser = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["IsWebUser"] + "" ));
                        obj.MobileNo = Convert.ToString( dr["MobileNo"] );
                        obj.EmailId = Convert.ToString( dr["EmailId"] );
                        obj.EncryptFlag1 = Convert.ToString( dr["EncryptFlag1"] );
                        obj.IsMemoUser = Convert.ToByte( Microsoft.VisualBasic.Conversion.Val( dr["IsMemoUser"] + "" ));
                        obj.Remark = Convert.ToString( dr["Remark"] );
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type myTypeVar = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch user list.", ex, myTypeVar, SpineException.SpineExceptionType.Error);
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
