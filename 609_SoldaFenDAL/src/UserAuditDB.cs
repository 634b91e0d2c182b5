/*
 * Writes one UA_UserAudit row per UserAudit object, recording a user's session, IP address, page,
 * controller and action together with login and logout times and status. The constructor resolves
 * the company's connection from configuration and builds objDB. Save then inserts or updates
 * through objDB with positional parameters, and any exception is logged and returned as -1.
 */
using SpineCommonLib;
using SoldaFen.BO;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;

namespace SoldaFen.DAL
{
    public class UserAuditDB
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.UserAuditDB";
        private string DBType = "";
        private StringBuilder sb = null;
        /// <summary>
        /// The database
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        public UserAuditDB(string mCompanyCode)
        {

            this.mCompanyCode = mCompanyCode;

            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);

        }



        /// <summary>
        /// A UsersAuditID of 0 inserts a new row whose id comes from DBCommon.GetMaxID and is
        /// written back to obj; any other value updates that row. Returns the ExecNonQuery result.
        /// </summary>
        public int Save(UserAudit obj)
        {
            try {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                if (obj.UsersAuditID == 0) {

                    sb.Append(" Insert into UA_UserAudit( ");

                    sb.Append(" UserID, SessionID, IPAddress, PageAccessed");

                    sb.Append(", LoggedInAt, LoggedOutAt, LoginStatus, ControllerName");

                    // UsersAuditID comes last in the column list so that the single parameter
                    // sequence bound below fits both the insert and the update's WHERE clause.
                    sb.Append(", ActionName, UsersAuditID ) ");

                    sb.Append(" values ( ");

                    sb.Append(" ? , ? , ? , ? ");

                    sb.Append(", ? , ? , ? , ? ");

                    sb.Append(", ? , ?  ) ");




                    obj.UsersAuditID = SpineDBCommon.DBCommon.GetMaxID("UA_UserAudit", "UsersAuditID", mProvider);

                }
                else {

                    sb.Append(" Update UA_UserAudit Set  ");
                    sb.Append(" UserID = ?, SessionID = ?, IPAddress = ?, PageAccessed = ?");

                    sb.Append(", LoggedInAt = ?, LoggedOutAt = ?, LoginStatus = ?, ControllerName = ?");

                    sb.Append(", ActionName = ? ");

                    sb.Append(" Where UsersAuditID = ?  ");

                }

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                // PageAccessed is cut to its first 1000 characters; for example, a 1500-character
                // value keeps characters 0 to 999. The caller's obj is changed as well.
                if (obj.PageAccessed != null) {

                    if (obj.PageAccessed.Length > 1000) {

                        obj.PageAccessed = obj.PageAccessed.Substring(0, 1000);

                    }
                }

                // Parameters are added in exactly the order of the ? markers, because OleDb binds
                // them by position.
                mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = obj.UserID;
                mCmd1.Parameters.Add("@SessionID", OleDbType.VarChar).Value = obj.SessionID;
                mCmd1.Parameters.Add("@IPAddress", OleDbType.VarChar).Value = obj.IPAddress;

                mCmd1.Parameters.Add("@PageAccessed", OleDbType.VarChar).Value = obj.PageAccessed;
                mCmd1.Parameters.Add("@LoggedInAt", OleDbType.DBDate).Value = obj.LoggedInAt;

                // A logout time of DateTime.MinValue or null is stored as database NULL, so a
                // session without a recorded logout has no value in that column.
                mCmd1.Parameters.Add("@LoggedOutAt", OleDbType.DBDate).Value = ((obj.LoggedOutAt == DateTime.MinValue) || (obj.LoggedOutAt == null) ? DBNull.Value : (object)obj.LoggedOutAt);
                mCmd1.Parameters.Add("@LoginStatus", OleDbType.VarChar).Value = obj.LoginStatus;

                mCmd1.Parameters.Add("@ControllerName", OleDbType.VarChar).Value = obj.ControllerName;

                mCmd1.Parameters.Add("@ActionName", OleDbType.VarChar).Value = obj.ActionName;

                mCmd1.Parameters.Add("@UsersAuditID", OleDbType.Integer).Value = obj.UsersAuditID;


                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex) {

                System.Type t = System.Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot save UserAudit.", ex, t, SpineException.SpineExceptionType.Loging);

                return -1;

            }
        }
    }
}
