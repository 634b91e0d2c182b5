/*
 * Holds a user's identity, credentials, contact details and per-area record filters, and picks the
 * database provider to use. The parameterless constructor takes the provider name from the
 * session. The other constructor takes the name as an argument and also creates a database object
 * for it through the factory. Most values are plain fields behind get/set properties, with no
 * checks on what is stored.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;

using SpineCommon;
using System.Web.UI;

using SpineDBCommon;
using WebConnection;


namespace CyleZa
{
    public class UserLogin
    {
        #region defaultmembers
        /// <summary>
        /// Only the constructor that takes a provider name creates this; the parameterless
        /// constructor leaves it null.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        String mProvider = "";
        String mUserName = "";
        String mPassword = "";
        String mMobile = "";
        int mUserCode = 0;
        String mUserId = "";
        String mUserType = "";
        String mErrorMsg = "";
        /// <summary>
        /// Each of these four filters starts as " 1=1 ", a condition that is always true. If placed
        /// in a SQL WHERE clause, it restricts nothing until a narrower condition is assigned.
        /// </summary>
        String mg_UserCheckAccounts = " 1=1 ";
        String mg_UserCheckSales = " 1=1 ";
        String mg_UserCheckCashBank = " 1=1 ";
        String mg_UserCheckPurchase = " 1=1 ";
        OleDbCommand mCmd = null;
        OleDbConnection mCon = null;
        SpineOLEDB objOLEDB = null;
        StringBuilder sb = null;
        OleDbDataAdapter da = null;
        OleDbDataReader dr = null;
        public Exception ex = null;

        SpineDBCommon.Interface.IDatabase objDBAdmin = null;
        #endregion
        #region DaclareProperties
        public string Provider
        {
            get { return mProvider; }
            set { mProvider = value; }
        }
        /// <summary>
        /// There is no setter, so only code inside the class can change the message.
        /// </summary>
        public string ErrorMsg
        {
            get { return mErrorMsg; }
        }
        public String UserName
        {
            set { mUserName = value; }
            get { return mUserName; }
        }
        public String Password
        {
            set { mPassword = value; }
            get { return mPassword; }
        }
        public String mobile
        {
            set { mMobile = value; }
            get { return mMobile; }
        }
        public int UserCode
        {
            set { mUserCode = value; }
            get { return mUserCode; }
        }
        public String UserId
        {
            set { mUserId = value; }
            get { return mUserId; }
        }
        public String UserType
        {
            set { mUserType = value; }
            get { return mUserType; }
        }
        /// <summary>
        /// Static, so one count is shared by every instance rather than kept per user.
        /// </summary>
        public static int NoOfPayrollUser = 0;
        public String WebFlag { set; get; } = null;
        public String WebUserGroupIds { set; get; } = null;
        public String EmpCode { set; get; } = null;
        public String SessionId { set; get; } = null;
        public String g_UserCheckAccounts
        {
            set { mg_UserCheckAccounts = value; }
            get { return mg_UserCheckAccounts; }
        }
        public String g_UserCheckSales
        {
            set { mg_UserCheckSales = value; }
            get { return mg_UserCheckSales; }
        }
        public String g_UserCheckCashBank
        {
            set { mg_UserCheckCashBank = value; }
            get { return mg_UserCheckCashBank; }
        }
        public String g_UserCheckPurchase
        {
            set { mg_UserCheckPurchase = value; }
            get { return mg_UserCheckPurchase; }
        }
        public String EmpEmail { set; get; } = null;
        public String EmpMobile { set; get; } = null;
        public String EmpTCode { set; get; } = null;
        public String EmpName { set; get; } = null;
        public String UserStatus { set; get; } = null;
        public String WebLogin { set; get; } = null;
        #endregion
        #region constructors
        public UserLogin()
        {
            // A Page is created only to reach Session and read the value stored under
            // "ProviderName". string.Concat turns a null entry into an empty string.
            Page aa = new Page();
            mProvider = Convert.ToString(string.Concat(aa.Session["ProviderName"]));
        }
        public UserLogin(String mProvider)
        {
            // The parameter shadows the field of the same name, so "this." is needed to assign the
            // field.
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion
    }
}
