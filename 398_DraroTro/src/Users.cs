/*
 * Maintains the users table and reads per-user values from the Rights table through an IDatabase
 * built from the constructor's provider string. The properties hold one user: CallFillUsers loads
 * them by user_code, SaveUsers inserts or updates from them after a duplicate-name check, and the
 * delete methods remove rows by code. Saves and deletes also call MasterGeneral.SaveUserLog with
 * mPayrollUser as the acting user, so that property needs a value before those calls. Lists are
 * delivered by configuring a caller's SqlDataSource, and exceptions are caught into the public ex
 * field rather than thrown.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using System.Web;
using SpineCommon;

using WebConnection;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro
{
    public class Users
    {
        OleDbConnection mCon;
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        System.Text.StringBuilder sb;
        /// <summary>
        /// Last caught exception; it is never cleared, so check it right after the call of
        /// interest.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Used both to create objDB and as the connection string given to each SqlDataSource.
        /// </summary>
        private string mProvider = "";
        IDatabase objDB = null;

        public Users(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #region Properties
        /// <summary>
        /// A byte, so codes run from 0 to 255. It is bound as TinyInt everywhere except
        /// CheckUsersEntryExit, which binds it as Integer.
        /// </summary>
        public byte user_code { get; set; }
        public string user_name { get; set; }
        public string password { get; set; }
        public string log_code { get; set; }
        public DateTime LstPassDt { get; set; }
        public string EncryptFlag { get; set; }
        public string user_status { get; set; }
        public byte IsWebUser { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public string EncryptFlag1 { get; set; }
        /// <summary>
        /// The user recorded as acting in the log entries written by SaveUsers and DeleteUsers;
        /// CallFillUsers never loads it.
        /// </summary>
        public byte mPayrollUser { get; set; }
        #endregion
        /// <summary>
        /// Returns false with ErrorMsg set when the name is reported as taken, false when ErrorMsg
        /// is non-empty after the duplicate check, and false after any exception. Otherwise it
        /// returns true after the write and its log entry. Because any non-empty ErrorMsg after the
        /// check counts as failure, callers pass it in empty.
        /// </summary>
        public bool SaveUsers(ref string ErrorMsg)
        {
            int Flag = 0;
            bool retData = true;
            try
            {
                sb = new System.Text.StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // A true result stops the save with the already-exists message; no SQL is built,
                // and the method returns normally through retData.
                if (WebConnection.DbCommon.CheckDuplicateRecord("users", "user_name", this.user_name, objDB, ref ErrorMsg, "user_code", Convert.ToInt32(this.user_code)))
                {
                    ErrorMsg = "User already exist. ";
                    retData = false;
                }
                else if (ErrorMsg != string.Empty)
                {
                    retData = false;
                }
                else
                {

                    if (user_code == 0)
                    {
                        sb.Append(" Insert into users(user_code,user_name,password,user_status,IsWebUser,MobileNo,EmailId) ");
                        sb.Append(" Values (?,?,?,?,?,?,?) ");
                        int mMax = 0;
                        // Convert.ToByte throws OverflowException if GetMaxID returns more than
                        // 255, and the catch then returns false, so codes above 255 cannot be
                        // created here.
                        mMax = Convert.ToByte(WebConnection.DbCommon.GetMaxID("Users", "user_code", mProvider));
                        Flag = mMax;
                        this.user_code = Convert.ToByte(mMax);
                    }
                    else
                    {
                        // The update path does not write user_name; only password, status, web
                        // flag, mobile number and email change.
                        sb.Append(" Update users Set password=?,user_status=?,IsWebUser=?,MobileNo=?,EmailId=?");
                        sb.Append(" Where user_code=? ");
                    }
                    mCmd1.CommandText = sb.ToString();
                    // Parameters bind by position. The insert takes user_code and user_name first,
                    // then the five shared values. The update takes the five shared values, then
                    // user_code for the Where clause.
                    mCmd1.Parameters.Clear();

                    if (Flag != 0)
                    {
                        mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt);
                        mCmd1.Parameters["@user_code"].Value = this.user_code;

                        mCmd1.Parameters.Add("@user_name", OleDbType.VarChar);
                        mCmd1.Parameters["@user_name"].Value = this.user_name;
                    }

                    mCmd1.Parameters.Add("@password", OleDbType.VarChar);
                    mCmd1.Parameters["@password"].Value = this.password;



                    mCmd1.Parameters.Add("@user_status", OleDbType.VarChar);
                    mCmd1.Parameters["@user_status"].Value = this.user_status;

                    mCmd1.Parameters.Add("@IsWebUser", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsWebUser"].Value = this.IsWebUser;

                    mCmd1.Parameters.Add("@MobileNo", OleDbType.VarChar);
                    mCmd1.Parameters["@MobileNo"].Value = MobileNo;

                    mCmd1.Parameters.Add("@EmailId", OleDbType.VarChar);
                    mCmd1.Parameters["@EmailId"].Value = this.EmailId;



                    if (Flag == 0)
                    {
                        mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt);
                        mCmd1.Parameters["@user_code"].Value = this.user_code;
                    }
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    // The log entry is written only after ExecNonQuery returns. The update path
                    // passes 2 and the insert path 1, while DeleteUsers passes 3, each with module
                    // "Users" and this user's name.
                    MasterGeneral mG = new MasterGeneral();

                    if (Flag == 0)
                    {
                        mG.SaveUserLog(mProvider, this.mPayrollUser, "Users", 2, 1, this.user_name, " ");
                    }
                    else
                    {
                        mG.SaveUserLog(mProvider, this.mPayrollUser, "Users", 1, 1, this.user_name, " ");
                    }
                }
                return retData;
            }
            catch (Exception exc)
            {
                ex = exc;
                if (exc.Message.Contains("duplicate values"))
                {
                    ErrorMsg = "Cannot Save Data :You are trying in Insert Duplicate Value";
                }
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads one user by code; with no matching row, only user_code is zeroed and the other
        /// properties keep their prior values. LstPassDt is skipped when its column is null, so it
        /// also keeps its prior value in that case.
        /// </summary>
        public void CallFillUsers(byte muser_code)
        {
            DbDataReader dr = null;
            try
            {
                sb = new System.Text.StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select user_code,user_name,password,LstPassDt,EncryptFlag,user_status,IsWebUser,MobileNo,EmailId,EncryptFlag1");
                sb.Append(" from Users");
                sb.Append(" Where Users.user_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt);
                mCmd1.Parameters["@user_code"].Value = muser_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    user_code = Convert.ToByte(dr["user_code"]);
                    user_name = Convert.ToString(dr["user_name"]);
                    password = Convert.ToString(dr["password"]);
                    if (dr["LstPassDt"] != System.DBNull.Value)
                    {
                        LstPassDt = Convert.ToDateTime(dr["LstPassDt"]);
                    }
                    EncryptFlag = Convert.ToString(dr["EncryptFlag"]);
                    user_status = Convert.ToString(dr["user_status"]);
                    IsWebUser = Convert.ToByte(dr["IsWebUser"]);
                    MobileNo = Convert.ToString(dr["MobileNo"]);
                    EmailId = Convert.ToString(dr["EmailId"]);
                    EncryptFlag1 = Convert.ToString(dr["EncryptFlag1"]);
                }
                else
                {
                    user_code = 0;
                }
                dr.Close();
            }
            catch (Exception exc)
            {
                ex = exc;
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
        /// Lists every user row ordered by code by pointing the caller's SqlDataSource at the query
        /// and letting objDB finish its setup.
        /// </summary>
        public void FillListUsers(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            sb = new System.Text.StringBuilder();
            sb.Append(" Select user_code,user_name,password,LstPassDt,EncryptFlag,user_status,IsWebUser,MobileNo,EmailId,EncryptFlag1");
            sb.Append(" from Users");
            sb.Append(" order by user_code");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// CallFillUsers runs first so that user_name holds the deleted user's name for the log
        /// entry written after the delete. If no row matches, user_name keeps whatever value it had
        /// before.
        /// </summary>
        public void DeleteUsers(byte muser_code, ref string ErrMsg)
        {
            try
            {
                CallFillUsers(muser_code);
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Delete from Users Where user_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt);
                try
                {
                    mCmd1.Parameters["@user_code"].Value = muser_code;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    MasterGeneral mG = new MasterGeneral();
                    mG.SaveUserLog(mProvider, this.mPayrollUser, "Users", 3, 1, this.user_name, " ");
                }
                catch (System.Data.OleDb.OleDbException oe)
                {
                    // Reaching here means the delete threw, so the log entry above is not written.
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Splits on commas and drops empty entries, so "3,,5" deletes 3 and then 5. A non-numeric
        /// entry, or one above 255, makes Convert.ToByte throw; that exception falls to the outer
        /// catch, sets ex and stops the remaining deletes.
        /// </summary>
        public void DeleteUsers(string muser_code, ref string ErrMsg)
        {
            try
            {
                sb = new System.Text.StringBuilder();
                string[] mUsersArr = muser_code.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < mUsersArr.Length; i++)
                {
                    try
                    {
                        DeleteUsers(Convert.ToByte(mUsersArr[i]), ref ErrMsg);
                    }
                    catch (System.Data.OleDb.OleDbException oe)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the value of the Rights column named mnuName for the given user. It returns
        /// "000000" when the name fails the check, when no Rights row exists, or when any exception
        /// occurs.
        /// </summary>
        public string CallFillUsersRights(byte muser_code, string mnuName)
        {
            DbDataReader dr = null;
            string retStr = string.Empty;
            try
            {
                // The column name is spliced into the SQL text rather than bound, so only
                // non-empty names made of letters, digits and underscores get past this point; any
                // other name returns the fallback without a query.
                if (string.IsNullOrEmpty(mnuName) || !System.Text.RegularExpressions.Regex.IsMatch(mnuName, "^[A-Za-z0-9_]+$"))
                {
                    retStr = "000000";
                    return retStr;
                }
                sb = new System.Text.StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select " + mnuName);
                sb.Append(" from Rights");
                sb.Append(" Where user_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@user_code", OleDbType.TinyInt);
                mCmd1.Parameters["@user_code"].Value = muser_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // A null column value becomes an empty string through Convert.ToString, not
                    // the fallback.
                    retStr = Convert.ToString(dr[mnuName]);
                }
                else
                {
                    retStr = "000000";
                }
                dr.Close();
                return retStr;
            }
            catch (Exception exc)
            {
                ex = exc;
                retStr = "000000";
                return retStr;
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
        /// Returns true when a row with a different user_code already has this user's trimmed name.
        /// A null user_name throws on Trim, and the catch then returns false.
        /// </summary>
        public bool CheckUsersEntryExit()
        {
            DbDataReader dr = null;
            try
            {
                bool retData = false;
                sb = new System.Text.StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();

                sb.Append(" SELECT user_name FROM users WHERE user_name=? and user_code <>? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@user_name", OleDbType.VarChar);
                // Only the property value is trimmed; stored names are compared exactly as they
                // are held.
                mCmd1.Parameters["@user_name"].Value = user_name.Trim();

                mCmd1.Parameters.Add("@user_code", OleDbType.Integer);
                mCmd1.Parameters["@user_code"].Value = user_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows) { retData = true; }
                    dr.Close();
                }
                return retData;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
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
        /// Fills the caller's SqlDataSource with web users only (IsWebUser=1), ordered by name. The
        /// account named 'super' is excluded, and user_code is exposed under the alias user_Id.
        /// </summary>
        public void FillUsers(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {

            sb = new System.Text.StringBuilder();

            sb.Append(" SELECT User_Name, user_code as user_Id ");
            sb.Append(" FROM Users");
            sb.Append(" WHERE IsWebUser=1 ");
            sb.Append(" AND users.User_name <> 'super' ");
            sb.Append(" ORDER BY user_name");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }

    }
}
