/*
 * Reads, writes and deletes rows of the UserLog table through an IDatabase chosen from the
 * provider string given to the constructor. Each data method builds its SQL in a StringBuilder and
 * gets an OleDbCommand from SpineGlobal.GetCommand, which only holds the text and positional
 * parameters; both are handed to objDB to run. The properties carry one row: CallFillUserLog loads
 * them, and SaveUserLog writes them back, inserting when LogId is 0 and otherwise updating only
 * UserKey. Failures are caught and kept in the public ex field rather than thrown, so callers must
 * check ex or the return value.
 */
using System;

using System.Web;
using SpineCommon;
using System.Data.OleDb;
using System.Data.Common;
using WebConnection;

using SpineDBCommon.Interface;
using SpineDBCommon.Factory;



namespace DraroTro
{
    public class UserLog
    {
        OleDbConnection mCon;
        /// <summary>
        /// Filled by SpineGlobal.GetCommand on each call; only its CommandText and Parameters are
        /// read, and objDB does the execution.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        System.Text.StringBuilder sb;
        /// <summary>
        /// Holds the last exception caught by any method here; it is never reset on success, so a
        /// value from an earlier call can still be present.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Passed to the database factory and, in FillListUserLog, also used as the SqlDataSource
        /// connection string.
        /// </summary>
        private string mProvider = "";
        IDatabase objDB = null;

        public UserLog(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #region Properties
        public int LogId { get; set; }
        public byte UserId { get; set; }
        public DateTime EntryTime { get; set; }
        public string ModuleId { get; set; }
        public byte ActionId { get; set; }
        public int EntryNo { get; set; }
        public string Remarks { get; set; }
        public string UserKey { get; set; }
        #endregion
        /// <summary>
        /// Returns true once ExecNonQuery completes and false after any exception; ErrorMsg is set
        /// only when the exception message mentions duplicate values, and is otherwise left as
        /// passed in.
        /// </summary>
        public bool SaveUserLog(ref string ErrorMsg)
        {
            // Non-zero only on the insert path, where it holds the id from GetMaxID; the later
            // branches use it to choose the parameter order.
            int Flag = 0;
            try
            {
                sb = new System.Text.StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (LogId == 0)
                {
                    sb.Append(" Insert into UserLog (LogId,UserId,EntryTime,ModuleId,ActionId,EntryNo,Remarks,UserKey ) ");
                    sb.Append(" Values (?,?,?,?,?,?,?,?) ");
                    int mMax = 0;
                    // The key comes from DbCommon.GetMaxID on UserLog.LogId before the insert and
                    // is written back into LogId, so after a successful save the object carries
                    // its new key.
                    mMax =  WebConnection.DbCommon.GetMaxID("UserLog", "LogId", mProvider);
                    Flag = mMax;
                    LogId = mMax;
                }
                else
                {
                    // The update path changes only UserKey; every other property is ignored for an
                    // existing row.
                    sb.Append(" Update UserLog Set UserKey=?");
                    sb.Append(" Where LogId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds '?' placeholders by position, not by name, so the Add order below
                // must match the order of the placeholders in the SQL text.
                mCmd1.Parameters.Clear();
                if (Flag != 0)
                {
                    mCmd1.Parameters.Add("@LogId", OleDbType.Integer);
                    mCmd1.Parameters["@LogId"].Value = LogId;

                    mCmd1.Parameters.Add("@UserId", OleDbType.TinyInt);
                    mCmd1.Parameters["@UserId"].Value = UserId;

                    mCmd1.Parameters.Add("@EntryTime", WebConnection.SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@EntryTime"].Value = EntryTime;

                    mCmd1.Parameters.Add("@ModuleId", OleDbType.VarChar);
                    mCmd1.Parameters["@ModuleId"].Value = ModuleId;

                    mCmd1.Parameters.Add("@ActionId", OleDbType.TinyInt);
                    mCmd1.Parameters["@ActionId"].Value = ActionId;

                    mCmd1.Parameters.Add("@EntryNo", OleDbType.Integer);
                    mCmd1.Parameters["@EntryNo"].Value = EntryNo;

                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                    mCmd1.Parameters["@Remarks"].Value = Remarks;
                }
                // UserKey is bound on both paths: eighth on insert, matching the column list, and
                // first on update, matching Set UserKey=?.
                mCmd1.Parameters.Add("@UserKey", OleDbType.VarChar);
                mCmd1.Parameters["@UserKey"].Value = UserKey;

                if (Flag == 0)
                {
                    // On update LogId goes last, filling the Where LogId=? placeholder.
                    mCmd1.Parameters.Add("@LogId", OleDbType.Integer);
                    mCmd1.Parameters["@LogId"].Value = LogId;
                }
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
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
        /// Loads the row with the given id into the properties. When no row matches, only LogId is
        /// set to 0 and the other properties keep their old values. Errors, including the
        /// InvalidCastException that Convert.ToInt32 or Convert.ToByte raises on a null column, end
        /// up in ex.
        /// </summary>
        public void CallFillUserLog(int LogId)
        {
            DbDataReader dr = null;
            try
            {
                sb = new System.Text.StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select LogId,UserId,EntryTime,ModuleId,ActionId,EntryNo,Remarks,UserKey");
                sb.Append(" from UserLog");
                sb.Append(" Where UserLog.LogId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LogId", OleDbType.Integer);
                mCmd1.Parameters["@LogId"].Value = LogId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    this.LogId = Convert.ToInt32(dr["LogId"]);
                    UserId = Convert.ToByte(dr["UserId"]);
                    EntryTime = Convert.ToDateTime(dr["EntryTime"]);
                    ModuleId = Convert.ToString(dr["ModuleId"]);
                    ActionId = Convert.ToByte(dr["ActionId"]);
                    EntryNo = Convert.ToInt32(dr["EntryNo"]);
                    Remarks = Convert.ToString(dr["Remarks"]);
                    UserKey = Convert.ToString(dr["UserKey"]);
                }
                else
                {
                    this.LogId = 0;
                }
                // The reader is closed here on success and again in finally if a conversion threw
                // before this line.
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
        /// Configures the caller's SqlDataSource instead of returning data. The comma join keeps
        /// only log rows whose UserId matches a Users.user_code, and rows are listed newest LogId
        /// first.
        /// </summary>
        public void FillListUserLog(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            sb = new System.Text.StringBuilder();
            sb.Append(" Select UserLog.LogId,UserLog.UserId,UserLog.EntryTime,UserLog.ModuleId,UserLog.ActionId,UserLog.EntryNo,UserLog.Remarks,UserLog.UserKey,Users.user_name");
            sb.Append(" from UserLog,Users");
            sb.Append(" where 1=1   and UserLog.UserId=Users.user_code");
            sb.Append(" order by LogId desc");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// An OleDbException during execution is turned into the referencing-entry message in
        /// ErrMsg; any other failure is stored in ex and leaves ErrMsg untouched.
        /// </summary>
        public void DeleteUserLog(int mLogId, ref string ErrMsg)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Delete from UserLog Where LogId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LogId", OleDbType.Integer);
                try
                {
                    mCmd1.Parameters["@LogId"].Value = mLogId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (System.Data.OleDb.OleDbException oe)
                {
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
        /// Deletes each id in a comma-separated list; for example, "4,7" runs the single-id delete
        /// for 4 and then for 7. Split keeps empty entries, so "4,,7" passes an empty string to
        /// Convert.ToInt32. The resulting FormatException skips the inner catch, is stored in ex
        /// and stops the loop before 7. ErrMsg is shared across ids, so a message set for one id
        /// stays even when later ids succeed.
        /// </summary>
        public void DeleteUserLog(string mLogId, ref string ErrMsg)
        {
            try
            {
                sb = new System.Text.StringBuilder();
                string[] mLogArr = mLogId.Split(',');
                for (int i = 0; i < mLogArr.Length; i++)
                {
                    try
                    {
                        DeleteUserLog(Convert.ToInt32(mLogArr[i]), ref ErrMsg);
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

    }
}
