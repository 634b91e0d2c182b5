/*
 * Reads and writes HR data and site settings through shared command, builder and table fields of
 * the partial class. One method lists today's birthdays and anniversaries for employees who have
 * not resigned before today. It builds SQL Server or Oracle style SQL, chosen by
 * SpineGlobal.GDatabaseType. Four save/get pairs keep SMTP, login, SMS and mobile settings as
 * one-row tables in the admin database. Each save deletes and re-inserts that row in one
 * transaction. The rest list policy document titles and who has accepted them. Readers return null
 * on failure, and savers return false and keep the exception in ex.
 */
using System;
using System.Text;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Linq;
using System.Data.Common;
using System.Data.OleDb;
using WebConnection;
using SpineDBCommon;
using SpineCommon;
using SpineDBCommon.Factory;
using HRUserSetup;

namespace BridaFen
{
    public partial class HomePageComp
    {
        #region  for bday and anvrs

        /// <summary>
        /// Returns one row per match with emp_name, RemDate, mob_tel, a Type code ('B' for
        /// do_birth, 'A' for AnvDt, 'W' for the work date) and com_name. A date matches when its
        /// month and day equal today's and its year is strictly earlier. For example, a do_birth of
        /// 15 March in any past year matches on 15 March, but a work date set to today does not. It
        /// uses the field objDB and overwrites the shared fields dt, sb and mCmd1.
        /// </summary>
        public DataTable GetBirthDayAndWorkAnniversary()
        {
        
         
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                // Loads the web user setup so the work-anniversary column can be chosen. Only the
                // exact value "GroupJoiningDate" switches it from do_join to groupjoindt. The
                // column name is pasted into the SQL text rather than bound, because a parameter
                // cannot name a column.
                PayslipUserSetUp ssetup = new PayslipUserSetUp(mProvider);
                ssetup.GetOtherWebUserSetup();
                string wknvrsrydt = "do_join";
                if ((ssetup.ShowWorkAnniversaryAsPer == "GroupJoiningDate"))
                {
                    wknvrsrydt = "groupjoindt";
                }

                // Case 2 uses GETDATE/MONTH/DAY/YEAR and case 3 uses EXTRACT with sysdate. Any
                // other database type appends nothing, so the command text run below is empty.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" SELECT emp_name, do_birth as RemDate, mob_tel, 'B' as 'Type', com_name FROM empinfo ");
                        // The inner join to User_info on CompId drops employees whose CompId has
                        // no User_info row.
                        sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
                        sb.Append(" WHERE MONTH(GETDATE()) = MONTH(do_birth) ");
                        sb.Append(" And DAY(GETDATE()) = DAY(do_birth) And Year(GETDATE()) > Year(do_birth) ");
                        sb.Append(" And do_resign>=? ");
                        // UNION, not UNION ALL, so rows identical in all five columns across or
                        // within branches appear once.
                        sb.Append(" union ");
                        sb.Append(" SELECT emp_name, AnvDt as RemDate, mob_tel, 'A' as 'Type', com_name FROM empinfo ");
                        // The 'A' branch also needs a PersonalDetail row for the employee, because
                        // the join is inner.
                        sb.Append(" INNER JOIN PersonalDetail ON empinfo.emp_code = PersonalDetail.emp_code ");
                        sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
                        sb.Append(" WHERE MONTH(GETDATE()) = MONTH(AnvDt) ");
                        sb.Append(" And DAY(GETDATE()) = DAY(AnvDt) And Year(GETDATE()) > Year(AnvDt) ");
                        sb.Append(" And do_resign>=? ");
                        sb.Append(" union ");
                        // wknvrsrydt holds either do_join or groupjoindt, as set above, so this
                        // branch reads whichever column the setup chose.
                        sb.Append(" SELECT emp_name, " + wknvrsrydt + " AS RemDate, mob_tel, 'W' as 'Type', com_name FROM empinfo ");
                        sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
                        sb.Append(" WHERE MONTH(GETDATE()) = MONTH(" + wknvrsrydt + ") ");
                        sb.Append(" And DAY(GETDATE()) = DAY(" + wknvrsrydt + ") And Year(GETDATE()) > Year(" + wknvrsrydt + ") ");
                        sb.Append(" And do_resign>=? ");
                        break;
                    case 3:
                        sb.Append(" select emp_name, do_birth as RemDate, mob_tel ,'B' AS Type, com_name from empinfo ");
                        sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
                        sb.Append(" where EXTRACT(month  from do_birth) = EXTRACT(month from sysdate) ");
                        sb.Append(" AND extract(day from do_birth) = extract(day from sysdate) ");
                        sb.Append(" AND extract(year from do_birth) < extract(year from sysdate) ");
                        sb.Append(" And do_resign>=? ");
                        sb.Append(" union ");
                        sb.Append(" select emp_name, AnvDt as RemDate, mob_tel ,'A' AS Type, com_name from empinfo ");
                        sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
                        sb.Append(" INNER JOIN PersonalDetail ON empinfo.emp_code = PersonalDetail.emp_code ");
                        sb.Append(" where EXTRACT(month  from AnvDt) = EXTRACT(month from sysdate) ");
                        sb.Append(" AND extract(day from AnvDt) = extract(day from sysdate) ");
                        sb.Append(" AND extract(year from AnvDt) < extract(year from sysdate) ");
                        sb.Append(" And do_resign>=? ");
                        sb.Append(" union ");
                        sb.Append(" SELECT emp_name, " + wknvrsrydt + " AS RemDate, mob_tel, 'W' AS Type, com_name FROM empinfo  ");
                        sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
                        sb.Append(" where EXTRACT(month  from " + wknvrsrydt + ") = EXTRACT(month  from sysdate) ");
                        sb.Append(" AND extract(day from " + wknvrsrydt + ") = extract(day from sysdate) ");
                        sb.Append(" AND extract(year from " + wknvrsrydt + ") < extract(year from sysdate) ");
                        sb.Append(" And do_resign>=? ");
                        break;
                }
                // Both SQL variants contain exactly three ? markers, one per branch, bound by
                // position in the order added. Adding or removing a branch needs a matching change
                // here. Each marker gets today's date, so only employees with do_resign on or
                // after today are listed.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
                mCmd1.Parameters.Add("@do_resign1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@do_resign2", OleDbType.DBDate);
                mCmd1.Parameters["@do_resign"].Value = DateTime.Today.Date;
                mCmd1.Parameters["@do_resign1"].Value = DateTime.Today.Date;
                mCmd1.Parameters["@do_resign2"].Value = DateTime.Today.Date;
                mCmd1.CommandText = sb.ToString();
                // Uses the class field objDB, not the admin-provider database that the settings
                // methods below create.
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;

            }
            catch (Exception )
            {
                
                // The exception is discarded, and callers must treat null as failure, distinct
                // from an empty table.
                return null;
            }

        }

        #endregion

        #region for Save SMTP Config

        /// <summary>
        /// Replaces the whole SMTPConfig table with one row built from SMTPHost, SMTPPort,
        /// SMTPUserName, SMTPPassword, EnableSSL, LastModifiedDate and EnableTLS12. The delete and
        /// insert run in one transaction, so a failed insert is rolled back with the delete. It
        /// returns true after commit, or false with the exception kept in ex.
        /// </summary>
        public bool SaveSMTPConfig()
        {
            // This local objDB hides the class field, so settings go to the admin provider's
            // database and not the one used by the employee queries.
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // The delete takes no parameters, so the collection is emptied before it runs.
                mCmd1.Parameters.Clear();
                sb.Append(" delete from SMTPConfig ");
                mCmd1.CommandText = sb.ToString();

                // The transaction starts before the delete so that both statements commit or roll
                // back together.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" INSERT INTO SMTPConfig (Host, Port, UserName, Password, EnableSSL, LastModifiedDate ");
                sb.Append(" , EnableTLS12) ");
                // Seven ? markers match the seven parameters added below, in the same order. OLE
                // DB binds them by position, not by name.
                sb.Append(" VALUES (?, ?, ?, ?, ?, ? ");
                sb.Append(" , ? ) ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Host", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Port", OleDbType.Integer);
                mCmd1.Parameters.Add("@UserName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Password", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EnableSSL", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@LastModifiedDate", OleDbType.Date);
                // EnableTLS12 is bound as VarChar while EnableSSL is bound as TinyInt, so the two
                // flags reach the database as different types.
                mCmd1.Parameters.Add("@EnableTLS12", OleDbType.VarChar);

                mCmd1.Parameters["@Host"].Value = SMTPHost;
                mCmd1.Parameters["@Port"].Value = SMTPPort;
                mCmd1.Parameters["@UserName"].Value = SMTPUserName;
                mCmd1.Parameters["@Password"].Value = SMTPPassword;
                mCmd1.Parameters["@EnableSSL"].Value = EnableSSL;
                mCmd1.Parameters["@LastModifiedDate"].Value = LastModifiedDate;
                mCmd1.Parameters["@EnableTLS12"].Value = EnableTLS12;

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception x)
            {
                // Keeps the exception for the caller, since the return value only says whether the
                // save worked.
                ex = x;
                objDB.RollbackTrans(true);
                return false;
            }

        }
        #endregion

        #region for Get SMTP Config
        /// <summary>
        /// Reads every SMTPConfig row from the admin database. After SaveSMTPConfig that is one
        /// row, and if nothing was ever saved the table is empty. It returns null on any error.
        /// </summary>
        public DataTable GetSMTPConfig()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" select Host, Port, UserName, Password, EnableSSL, LastModifiedDate, EnableTLS12 from SMTPConfig ");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;

            }
            catch (Exception )
            {
                return null;
            }

        }
        #endregion

        #region for Save Azure Setting



        /// <summary>
        /// Same delete-then-insert pattern as SaveSMTPConfig, for the AuthenticationConfig table
        /// with its Google and AzureAD fields. It returns false and sets ex on failure.
        /// </summary>
        public bool SaveAuthenticationConfig()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" delete from AuthenticationConfig ");
                mCmd1.CommandText = sb.ToString();

                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" INSERT INTO AuthenticationConfig (GoogleClientId, GoogleClientSecret, GoogleRedirectUrl, GoogleRedirectUrlForMobile, AzureADTenantId, AzureADClientId  ");
                sb.Append(" , AzureADClientSecret, AzureADRedirectUrl, AzureADRedirectLogoutUrl , AzureADRedirectUrlForMobile, AzureADRedirectLogoutUrlForMobile , LastModifiedDate) ");
                // Twelve markers for twelve columns. The Parameters.Add calls below must follow
                // the column list order exactly, because binding is positional.
                sb.Append(" VALUES (?, ?, ?, ?, ?, ? ");
                sb.Append(" , ?, ?, ?, ?, ?, ? ) ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoogleClientId", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoogleClientSecret", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoogleRedirectUrl", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoogleRedirectUrlForMobile", OleDbType.VarChar);


                mCmd1.Parameters.Add("@AzureADTenantId", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AzureADClientId", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AzureADClientSecret", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AzureADRedirectUrl", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AzureADRedirectLogoutUrl", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AzureADRedirectUrlForMobile", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AzureADRedirectLogoutUrlForMobile", OleDbType.VarChar);

                mCmd1.Parameters.Add("@LastModifiedDate", OleDbType.Date);


                mCmd1.Parameters["@GoogleClientId"].Value = GoogleClientId;
                mCmd1.Parameters["@GoogleClientSecret"].Value = GoogleClientSecret;
                mCmd1.Parameters["@GoogleRedirectUrl"].Value = GoogleRedirectUrl;
                mCmd1.Parameters["@GoogleRedirectUrlForMobile"].Value = GoogleRedirectUrlForMobile;

                mCmd1.Parameters["@AzureADTenantId"].Value = AzureADTenantId;
                mCmd1.Parameters["@AzureADClientId"].Value = AzureADClientId;
                mCmd1.Parameters["@AzureADClientSecret"].Value = AzureADClientSecret;
                mCmd1.Parameters["@AzureADRedirectUrl"].Value = AzureADRedirectUrl;
                mCmd1.Parameters["@AzureADRedirectLogoutUrl"].Value = AzureADRedirectLogoutUrl;
                mCmd1.Parameters["@AzureADRedirectUrlForMobile"].Value = AzureADRedirectUrlForMobile;
                mCmd1.Parameters["@AzureADRedirectLogoutUrlForMobile"].Value = AzureADRedirectLogoutUrlForMobile;

                // Takes its timestamp from AuthLastModifiedDate, a separate property from the
                // LastModifiedDate used for SMTP, so each setting group carries its own value.
                mCmd1.Parameters["@LastModifiedDate"].Value = AuthLastModifiedDate;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception x)
            {
                ex = x;
                objDB.RollbackTrans(true);
                return false;
            }

        }
        #endregion

        #region for Get Authentication Config

        /// <summary>
        /// Reads all AuthenticationConfig columns from the admin database, returning null on error
        /// and an empty table if nothing was saved.
        /// </summary>
        public DataTable GetAuthenticationConfig()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" select GoogleClientId, GoogleClientSecret, GoogleRedirectUrl, GoogleRedirectUrlForMobile, AzureADTenantId, AzureADClientId ");
                sb.Append(" , AzureADClientSecret, AzureADRedirectUrl, AzureADRedirectLogoutUrl, AzureADRedirectUrlForMobile, AzureADRedirectLogoutUrlForMobile , LastModifiedDate ");
                sb.Append(" from AuthenticationConfig ");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;

            }
            catch (Exception )
            {
                return null;
            }

        }
        #endregion

        #region for Save SMS Config

        /// <summary>
        /// Replaces the SMSConfig table with one row of URL and parameter name/value fields, using
        /// the same transaction pattern as the other save methods.
        /// </summary>
        public bool SaveSMSConfig()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" delete from SMSConfig ");
                mCmd1.CommandText = sb.ToString();

                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" INSERT INTO SMSConfig (SMSUrl, SenderIdPar, SenderIdVal, UserIdPar, UserIdVal, PassPar ");
                sb.Append(" , PassVal, MobPar, MsgPar, MobNoPrePar, LastModifiedDate , EnableTLS12) ");
                sb.Append(" VALUES (?, ?, ?, ?, ?, ? ");
                sb.Append(" , ?, ?, ?, ?, ?, ? ) ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SMSUrl", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SenderIdPar", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SenderIdVal", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UserIdPar", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UserIdVal", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PassPar", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PassVal", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MobPar", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MsgPar", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MobNoPrePar", OleDbType.VarChar);
                mCmd1.Parameters.Add("@LastModifiedDate", OleDbType.Date);
                // The parameter is named @SMSEnableTLS12 while the column is EnableTLS12. That
                // works because binding follows position, so this Add must stay twelfth.
                mCmd1.Parameters.Add("@SMSEnableTLS12", OleDbType.VarChar);

                mCmd1.Parameters["@SMSUrl"].Value = SMSUrl;
                mCmd1.Parameters["@SenderIdPar"].Value = SenderIdPar;
                mCmd1.Parameters["@SenderIdVal"].Value = SenderIdVal;
                mCmd1.Parameters["@UserIdPar"].Value = UserIdPar;
                mCmd1.Parameters["@UserIdVal"].Value = UserIdVal;
                mCmd1.Parameters["@PassPar"].Value = PassPar;
                mCmd1.Parameters["@PassVal"].Value = PassVal;
                mCmd1.Parameters["@MobPar"].Value = MobPar;
                mCmd1.Parameters["@MsgPar"].Value = MsgPar;
                mCmd1.Parameters["@MobNoPrePar"].Value = MobNoPrePar;
                // Uses SMSLastModifiedDate, the SMS group's own timestamp property.
                mCmd1.Parameters["@LastModifiedDate"].Value = SMSLastModifiedDate;
                mCmd1.Parameters["@SMSEnableTLS12"].Value = SMSEnableTLS12;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception x)
            {
                ex = x;
                objDB.RollbackTrans(true);
                return false;
            }

        }
        #endregion

        #region for Get SMS Config
        /// <summary>
        /// Reads all SMSConfig columns from the admin database, returning null on error.
        /// </summary>
        public DataTable GetSMSConfig()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" select SMSUrl, SenderIdPar, SenderIdVal, UserIdPar, UserIdVal, PassPar, PassVal, MobPar, MsgPar, MobNoPrePar, LastModifiedDate, EnableTLS12 from SMSConfig ");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;

            }
            catch (Exception )
            {
                return null;
            }

        }
        #endregion

        #region for Save Mobile Std Setting
        /// <summary>
        /// Replaces the MobileStdSetting table with one row of LocationKeyVendor, GeoAPI and
        /// MobileStdLastModifiedDate inside a transaction. It returns false and sets ex if any step
        /// throws.
        /// </summary>
        public bool SaveMobileStdSetting()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" delete from MobileStdSetting ");
                mCmd1.CommandText = sb.ToString();

                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" INSERT INTO MobileStdSetting (LocationKeyVendor, GeoAPI, LastModifiedDate ) ");
                // Three markers, bound by position to the three parameters added in the same
                // order.
                sb.Append(" VALUES (?, ?, ?) ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LocationKeyVendor", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GeoAPI", OleDbType.VarChar);
                mCmd1.Parameters.Add("@LastModifiedDate", OleDbType.Date);

                mCmd1.Parameters["@LocationKeyVendor"].Value = LocationKeyVendor;
                mCmd1.Parameters["@GeoAPI"].Value = GeoAPI;
                mCmd1.Parameters["@LastModifiedDate"].Value = MobileStdLastModifiedDate;

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception x)
            {
                ex = x;
                objDB.RollbackTrans(true);
                return false;
            }

        }
        #endregion

        #region for Get Mobile Std Setting
        /// <summary>
        /// Reads the MobileStdSetting row from the admin database, returning null on error.
        /// </summary>
        public DataTable GetMobileStdSetting()
        {
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" select LocationKeyVendor, GeoAPI, LastModifiedDate from MobileStdSetting ");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;

            }
            catch (Exception )
            {
                return null;
            }

        }
        #endregion


        #region for get doc title

        /// <summary>
        /// Lists DocTitle and DocId of policy documents with DocType 'C', IsEmpAccRequire = 1, and
        /// a DocUrl ending in ".pdf". It uses the class field objDB and sets dt to null if the
        /// query throws.
        /// </summary>
        public DataTable GetDocTitle()
        {
            sb = new StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // LIKE '%.pdf' matches any URL ending in .pdf; any case sensitivity comes from the
                // database collation.
                sb.Append("select DocTitle,DocId  from CompPolicyDocs  where DocType = 'C' And IsEmpAccRequire = 1 And CompPolicyDocs.DocUrl like '%.pdf' ");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception )
            {

                dt = null;
            }
            return dt;
        }
        #endregion

        #region for doc acceptance list

        /// <summary>
        /// Lists employees with the title and time of their policy acceptance and a Status of
        /// 'Accepted' or 'Not Accepted', depending on whether AccDateTime is null. strDocID limits
        /// the list to one document, strStatus filters by acceptance, strEmpStatus is handed to
        /// SetEmployeeStatus, and strFilter is appended as raw SQL. It returns null on any error.
        /// </summary>
        public DataTable GetDocAcceptEmpList(string strDocID, string strStatus, string strFilter,string strEmpStatus)
        {
            sb = new StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The [Status] alias uses bracket quoting, and this query is built the same way
                // for every database type.
                sb.Append(" select emp_t_code,emp_name,CompPolicyDocs.DocTitle,PolicyDocAcceptance.AccDateTime, CASE  WHEN AccDateTime IS NULL THEN 'Not Accepted' ELSE 'Accepted'  END AS [Status] ");
                sb.Append(" from empinfo ");
                sb.Append(" left join PolicyDocAcceptance on PolicyDocAcceptance.emp_code=empinfo.emp_code ");
                //add id for policy
                if (strDocID != "")
                {
                    // Appended before the second join, this condition becomes part of the first
                    // LEFT JOIN's ON clause. Employees who have not accepted this document
                    // therefore still appear once, with null acceptance columns. With an empty
                    // strDocID, an employee gets one row per accepted document of any kind.
                    sb.Append(" AND PolicyDocAcceptance.docid = ? ");
                    mCmd1.Parameters.Add("@docid1", OleDbType.Integer);
                    // A non-numeric strDocID makes Convert.ToInt32 throw, and the catch below
                    // turns that into a null result.
                    mCmd1.Parameters["@docid1"].Value = Convert.ToInt32(strDocID);
                }

                sb.Append(" left join CompPolicyDocs on PolicyDocAcceptance.docid =CompPolicyDocs.DocId ");
                // The always-true condition lets every later filter start with AND, whether or not
                // any filter is added.
                sb.Append(" where 1=1 ");

                // SetEmployeeStatus receives both the builder and the command by ref, so the
                // marker it appends and the parameter it adds stay in the same order as the text.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                if (strStatus != "")
                {
                    // Only the exact strings "Accepted" and "Not Accepted" filter the list, and
                    // any other non-empty value adds no condition.
                    if (strStatus == "Accepted")
                    {
                        // With an empty strDocID, this subquery keeps employees who accepted any
                        // document at all.
                        sb.Append(" AND empinfo.emp_code in (select emp_code from PolicyDocAcceptance where 1=1 ");
                        
                        if (strDocID != "")
                        {
                            sb.Append(" AND PolicyDocAcceptance.docid = ? ");
                            mCmd1.Parameters.Add("@docid2", OleDbType.Integer);
                            mCmd1.Parameters["@docid2"].Value = Convert.ToInt32(strDocID);
                        }
                        sb.Append(" ) ");
                    }
                    else if(strStatus == "Not Accepted")
                    {
                        // With an empty strDocID, this keeps only employees with no acceptance
                        // rows at all.
                        sb.Append(" AND empinfo.emp_code not in (select emp_code from PolicyDocAcceptance where 1=1 ");
                        //add  docid for combobox
                        if (strDocID != "")
                        {
                            sb.Append(" AND PolicyDocAcceptance.docid = ? ");
                            mCmd1.Parameters.Add("@docid3", OleDbType.Integer);
                            mCmd1.Parameters["@docid3"].Value = Convert.ToInt32(strDocID);
                        }
                        sb.Append(" ) ");
                    }
                }
                // strFilter is added to the text as given, so it must continue the WHERE clause,
                // for example by starting with AND. It has no parameters of its own.
                sb.Append(strFilter);
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
               
            }
            catch (Exception )
            {

                dt = null;
            }
            return dt;
           
         }



        #endregion


        #region get policy docs data


        #region for policy doc acceptance data exist validation

        /// <summary>
        /// Returns true when at least one PolicyDocAcceptance row exists for docId. It also returns
        /// false when the query fails, so a caller cannot tell an error from no data.
        /// </summary>
        public bool GetPolicyDocAcceptanceData(int docId)
        {
            // Local mCmd1 and sb hide the shared fields, so this check leaves the command and
            // builder of other methods untouched.
            OleDbCommand mCmd1 = null;
            DataSet ds = new DataSet();
            bool found = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                StringBuilder sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Select Emp_Code From	PolicyDocAcceptance Where docId = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@docId", OleDbType.Integer);
                mCmd1.Parameters["@docId"].Value = docId;
                mCmd1.CommandText = sb.ToString();
                // The OleDbParameterCollection is passed explicitly as its DbParameterCollection
                // base type.
                ds = objDB.ExecDataSet(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);
                // If the returned data set has no table, Tables[0] throws and the catch returns
                // false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found =true;
                }
                return found;
            }
            catch (Exception)
            {
                return found;
            }
              
        }
        #endregion
        #endregion



    }
}
