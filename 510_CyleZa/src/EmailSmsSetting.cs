using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using SpineCommon;

namespace CyleZa
{
    /// <summary>
    /// Holds the single row of the Email_smssetup table as public properties: CallFillEmailSms or
    /// CallFillEmailSmsOld copies that row into them, and SaveEmailSms writes them back as an
    /// insert or an update.
    /// </summary>
    public class EmailSmsSetting : System.Web.UI.Page
    {
        /// <summary>
        /// The connection, command, adapter and builder fields are shared by the methods below, and
        /// each method reassigns sb, and mCmd through GetCommand, before building its own
        /// statement.
        /// </summary>
        OleDbConnection mCon;
        OleDbCommand mCmd;
        OleDbDataAdapter da;
        OleDbDataReader dr;
        StringBuilder sb;
        /// <summary>
        /// Row key for the settings record; SaveEmailSms sets it to 1 on both the insert and the
        /// update path before binding it as the last parameter.
        /// </summary>
        public int srno { get; set; }
        public string Email_HostName { get; set; }
        public string Email_Port { get; set; }
        public string Email_UserName { get; set; }
        public string Email_Password { get; set; }
        public string Email_SSL { get; set; }
        public string Email_TLS { get; set; }
        public string SMS_url { get; set; }
        public string SMS_SenderIdPre { get; set; }
        public string SMS_SenderIdVal { get; set; }
        public string SMS_UserIDPre { get; set; }
        public string SMS_UserIdVal { get; set; }
        public string SMS_PassPre { get; set; }
        public string SMS_PassVal { get; set; }
        public string SMS_MObileNo { get; set; }
        public string SMS_Message { get; set; }
        public string SMS_MobPrefix { get; set; }
        /// <summary>
        /// Provider name: the parameterless constructor reads it from session and the other
        /// constructor takes it as an argument.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Every method catches any exception and stores it here instead of throwing, so callers
        /// check this after a call; it is only assigned inside catch blocks, so a value from an
        /// earlier failed call stays after a later successful one.
        /// </summary>
        public Exception ex = null;
        OleDbTransaction trn;

        /// <summary>
        /// Provider-specific database object, used only by CallFillEmailSmsOld.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;


        /// <summary>
        /// Reads the provider from the "Provider" session key; objDB is not created on this path
        /// and stays null.
        /// </summary>
        public EmailSmsSetting()
        {
            System.Web.UI.Page p = new System.Web.UI.Page();
            mProvider = Convert.ToString(p.Session["Provider"]);
        }

        /// <summary>
        /// Builds objDB from the given provider name through the factory, so this constructor is
        /// the one that makes CallFillEmailSmsOld's data call possible.
        /// </summary>
        public EmailSmsSetting(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
           
        }

        //Email_SMS_Setting

        public void CallFillEmailSms()
        {
            // Opens the connection and reads the whole settings table, but only the first row is
            // used; Convert.ToString maps DBNull columns to empty strings.
            try
            {             
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Connection = mCon;
                mCon.Open();

               
                sb.Append("select * from Email_smssetup ");
                mCmd.CommandText = sb.ToString();
                da = new OleDbDataAdapter(mCmd);

                DataTable dt = new DataTable();
                da.Fill(dt);

                // With an empty table the properties keep whatever values they already had, and no
                // exception is recorded.
                if (dt.Rows.Count > 0)
                {

                    Email_HostName =Convert.ToString(dt.Rows[0]["Email_HostName"]);
                    Email_Port =Convert.ToString(dt.Rows[0]["Email_Port"]);
                    Email_UserName =Convert.ToString(dt.Rows[0]["Email_UserName"]);
                   Email_Password =Convert.ToString(dt.Rows[0]["Email_Password"]);
                   Email_SSL = Convert.ToString(dt.Rows[0]["Email_SSL"]);
                    Email_TLS = Convert.ToString(dt.Rows[0]["Email_TLS"]);
                    SMS_url =Convert.ToString(dt.Rows[0]["SMS_url"]);
                   SMS_SenderIdPre =Convert.ToString(dt.Rows[0]["SMS_SenderIdPre"]);
                     SMS_SenderIdVal =Convert.ToString(dt.Rows[0]["SMS_SenderIdVal"]);
                   SMS_UserIDPre = Convert.ToString(dt.Rows[0]["SMS_UserIDPre"]);
                   SMS_UserIdVal = Convert.ToString(dt.Rows[0]["SMS_UserIdVal"]);
                   SMS_PassPre = Convert.ToString(dt.Rows[0]["SMS_PassPre"]);
                  SMS_PassVal = Convert.ToString(dt.Rows[0]["SMS_PassVal"]);
                 SMS_MObileNo = Convert.ToString(dt.Rows[0]["SMS_MObileNo"]);
                  SMS_Message = Convert.ToString(dt.Rows[0]["SMS_Message"]);
                 SMS_MobPrefix = Convert.ToString(dt.Rows[0]["SMS_MobPrefix"]);

                }
                
            }
            catch (Exception x_ex)
            {
                ex = x_ex;
            }
        }

        /// <summary>
        /// Fetches the table through objDB.ExecDataSet using the command text and mCmd's
        /// parameters, then copies the first row into the properties in the same way as
        /// CallFillEmailSms.
        /// </summary>
        public void CallFillEmailSmsOld()
        {
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd);


                sb.Append("select * from Email_smssetup ");
                mCmd.CommandText = sb.ToString();

                DataTable dt = new DataTable();
                // Replaces the empty table created above with the result converted by
                // GlobalFunctions.getDataTable.
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                da.Fill(dt);

                // As in CallFillEmailSms, an empty result leaves all properties unchanged.
                if (dt.Rows.Count > 0)
                {

                    Email_HostName = Convert.ToString(dt.Rows[0]["Email_HostName"]);
                    Email_Port = Convert.ToString(dt.Rows[0]["Email_Port"]);
                    Email_UserName = Convert.ToString(dt.Rows[0]["Email_UserName"]);
                    Email_Password = Convert.ToString(dt.Rows[0]["Email_Password"]);
                    Email_SSL = Convert.ToString(dt.Rows[0]["Email_SSL"]);
                    Email_TLS = Convert.ToString(dt.Rows[0]["Email_TLS"]);
                    SMS_url = Convert.ToString(dt.Rows[0]["SMS_url"]);
                    SMS_SenderIdPre = Convert.ToString(dt.Rows[0]["SMS_SenderIdPre"]);
                    SMS_SenderIdVal = Convert.ToString(dt.Rows[0]["SMS_SenderIdVal"]);
                    SMS_UserIDPre = Convert.ToString(dt.Rows[0]["SMS_UserIDPre"]);
                    SMS_UserIdVal = Convert.ToString(dt.Rows[0]["SMS_UserIdVal"]);
                    SMS_PassPre = Convert.ToString(dt.Rows[0]["SMS_PassPre"]);
                    SMS_PassVal = Convert.ToString(dt.Rows[0]["SMS_PassVal"]);
                    SMS_MObileNo = Convert.ToString(dt.Rows[0]["SMS_MObileNo"]);
                    SMS_Message = Convert.ToString(dt.Rows[0]["SMS_Message"]);
                    SMS_MobPrefix = Convert.ToString(dt.Rows[0]["SMS_MobPrefix"]);

                }

            }
            catch (Exception x_ex)
            {
                ex = x_ex;
            }
        }
        /// <summary>
        /// Writes every property to the table: it first reads the table to choose between insert
        /// and update, then binds the same 17 parameters to either statement; it returns true after
        /// ExecuteNonQuery and false with ex set on any exception.
        /// </summary>
        public bool SaveEmailSms()
        {
            try
            {

                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Connection = mCon;
                mCon.Open();


                sb.Append("select * from Email_smssetup ");
                mCmd.CommandText = sb.ToString();
                da = new OleDbDataAdapter(mCmd);

                DataTable dt = new DataTable();
                da.Fill(dt);

                // No rows means the record doesn't exist yet, so it is inserted with srno 1;
                // otherwise the row with srno 1 is updated.
                if (dt.Rows.Count == 0)
                {
                    sb.Clear();
                    sb.Append("insert into Email_smssetup (Email_HostName,Email_Port,Email_UserName,Email_Password,Email_SSL,Email_TLS, ");
                    sb.Append(" SMS_url,SMS_SenderIdPre,SMS_SenderIdVal,SMS_UserIDPre,SMS_UserIdVal,SMS_PassPre,SMS_PassVal, ");
                    // Seventeen placeholders, in the same order as the column list, with srno last
                    // to match the update's where clause.
                    sb.Append(" SMS_MObileNo,SMS_Message,SMS_MobPrefix,srno) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ");
                    srno = 1;
                }
                else
                {
                    // The affected-row count from ExecuteNonQuery isn't read, so if the table
                    // holds rows but none with srno 1, the update changes nothing and the method
                    // still returns true.
                    srno = 1;
                    sb.Clear();

                    sb.Append("update Email_smssetup set Email_HostName =?,Email_Port =?,Email_UserName =?,Email_Password =?,Email_SSL =?,Email_TLS=?, ");
                    sb.Append(" SMS_url =?,SMS_SenderIdPre =?,SMS_SenderIdVal =?,SMS_UserIDPre =?,SMS_UserIdVal =?,SMS_PassPre =?,SMS_PassVal =?, ");
                    // Sixteen set placeholders followed by srno in the where clause, so the
                    // parameter order below serves both statements unchanged.
                    sb.Append(" SMS_MObileNo =?,SMS_Message =?,SMS_MobPrefix =? where srno =? ");

                }

                mCmd.CommandText = sb.ToString();             

                // Clears any parameters the command already carries, so the 17 below are the only
                // ones bound.
                mCmd.Parameters.Clear();

                // OleDb binds "?" placeholders by position, not by name, so the order of these Add
                // calls must match the column order in both statements; for example, the 17th
                // parameter, @srno, fills the last "?" in the insert's values list and the one in
                // "where srno =?".
                mCmd.Parameters.Add("@Email_HostName", OleDbType.VarChar);
                mCmd.Parameters.Add("@Email_Port", OleDbType.VarChar);
                mCmd.Parameters.Add("@Email_UserName", OleDbType.VarChar);
                mCmd.Parameters.Add("@Email_Password", OleDbType.VarChar);
                mCmd.Parameters.Add("@Email_SSL", OleDbType.VarChar);
                mCmd.Parameters.Add("@Email_TLS", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_url", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_SenderIdPre", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_SenderIdVal", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_UserIDPre", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_UserIdVal", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_PassPre", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_PassVal", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_MObileNo", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_Message", OleDbType.VarChar);
                mCmd.Parameters.Add("@SMS_MobPrefix", OleDbType.VarChar);
                mCmd.Parameters.Add("@srno", OleDbType.Integer);
                
                // Values are looked up by the names given above, so a name here must exactly match
                // one used in Add.
                mCmd.Parameters["@Email_HostName"].Value = Email_HostName;
                mCmd.Parameters["@Email_Port"].Value = Email_Port;
                mCmd.Parameters["@Email_UserName"].Value = Email_UserName;
                mCmd.Parameters["@Email_Password"].Value = Email_Password;
                mCmd.Parameters["@Email_SSL"].Value = Email_SSL;
                mCmd.Parameters["@Email_TLS"].Value = Email_TLS;
                mCmd.Parameters["@SMS_url"].Value = SMS_url;
                mCmd.Parameters["@SMS_SenderIdPre"].Value = SMS_SenderIdPre;
                mCmd.Parameters["@SMS_SenderIdVal"].Value = SMS_SenderIdVal;
                mCmd.Parameters["@SMS_UserIDPre"].Value = SMS_UserIDPre;
                mCmd.Parameters["@SMS_UserIdVal"].Value = SMS_UserIdVal;
                mCmd.Parameters["@SMS_PassPre"].Value = SMS_PassPre;
                mCmd.Parameters["@SMS_PassVal"].Value = SMS_PassVal;
                mCmd.Parameters["@SMS_MObileNo"].Value = SMS_MObileNo;
                mCmd.Parameters["@SMS_Message"].Value = SMS_Message;
                mCmd.Parameters["@SMS_MobPrefix"].Value = SMS_MobPrefix;
                mCmd.Parameters["@srno"].Value = srno;
                // Runs the chosen insert or update on the connection opened at the start of this
                // method.
                mCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception x_ex)
            {
                ex = x_ex;
                return false;
            }
        }

    }
}
