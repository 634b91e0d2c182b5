/*
 * Authenticates employee logins against Empinfo and EmpUserLogin, and keeps the accepted
 * employee's profile, company details and SQL filter fragments in instance fields. A constructor
 * chooses the provider and builds objDB. ValidateUser then checks the configured database type,
 * runs the credential query, loads company data from user_info, refuses a session held by another
 * employee and stores the session id in UserInst. Other methods reuse objDB for password changes
 * and history, failed-attempt counts, OTP rows, license checks and rights filters. Most methods
 * overwrite the shared mCmd1 and sb, so calls on one instance must not overlap.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon;
using WebConnection;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    /// <summary>
    /// Holds the state of one login. The fields below start empty or neutral and are filled only by
    /// the validation and rights methods, so reading Grade, Branch or the date strings before a
    /// successful ValidateUser returns default values.
    /// </summary>
    public class EmpLogin
    {
        /// <summary>
        /// Command object shared by nearly every database method. Its text and parameters are
        /// replaced step by step inside ValidateUser, so its contents only make sense within the
        /// method that last set them.
        /// </summary>
        private OleDbCommand mCmd1;
        /// <summary>
        /// Builder for SQL text. Most methods assign a new StringBuilder before use, and
        /// ValidateUser later re-reads its final text to derive the IsMobileMarkInOut query.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Numeric employee key (emp_code) of the accepted login. ValidateUserIdentity also writes
        /// it, and UpdateUser, ValidateForFirstLogin and the session update in ValidateUser read
        /// it.
        /// </summary>
        private int mEmpCode;
        private string mEmpName;
        /// <summary>
        /// Login text entered by the user, either employee code or e-mail. A successful
        /// ValidateUser replaces it with the row's emp_t_code, so a login by e-mail ends up holding
        /// the code.
        /// </summary>
        private string mEmpTCode;
        private string mGrade;
        private string mBranch;
        private string mDept;
        private DateTime mdo_left;
        private DateTime mdo_join;
        /// <summary>
        /// Byte copy of Empinfo.MarkWebAtten; a NULL column leaves 0.
        /// </summary>
        private byte mMarkWebAtten;

        /// <summary>
        /// The password as typed. It is passed through EnCodePwd with code 27 before every
        /// comparison against webpass, and UpdateUser stores it as the new password.
        /// </summary>
        private string mPassword;
        private string mCompanyCode;
        private string mCompanyName;
        private int mCompanyId;
        private string mProvider;
        /// <summary>
        /// Becomes true when ValidateUser accepts a row whose webflag is 0 because the
        /// code-of-conduct setting is "Y"; otherwise it keeps its constructor value false.
        /// </summary>
        private bool mNewEmployee;
        /// <summary>
        /// Copied from PayslipUserSetUp.CodeOfConduct during validation. The value "Y" lets a
        /// webflag 0 employee log in.
        /// </summary>
        private string mSetCodeOfConduct;

        /// <summary>
        /// Holds Empinfo.WebUserGroupIds after an employee login, or the literal "2" after
        /// ValidatePayrollUser accepts an administrator.
        /// </summary>
        private string mUserType;
        /// <summary>
        /// Session key supplied by the caller. ValidateUser rejects it when another emp_code
        /// already holds it in UserInst, and otherwise stores it there.
        /// </summary>
        private string mSessionId;

        /// <summary>
        /// These filters start as " 1=1 " so they can be ANDed into any WHERE clause without
        /// removing rows. SetGradeBranchRights replaces them with IN or NOT IN conditions.
        /// </summary>
        private string g_CheckGrade;
        private string g_CheckBranch;
        private string g_CheckEmpInfo;

        /// <summary>
        /// Per-dimension NOT IN filters built by SetRoleWiseRights from EmpWebPersonalize. The _ALL
        /// field starts from " 1=1 " and adds every non-empty condition with " and ".
        /// </summary>
        private string g_Restrict_role_GR;
        private string g_Restrict_role_BR;
        private string g_Restrict_role_DEPT;
        private string g_Restrict_role_DIV;
        private string g_Restrict_role_GRP;
        private string g_Restrict_role_UNIT;
        private string g_Restrict_role_CAT;
        private string g_Restrict_role_ALL;

        /// <summary>
        /// Allow counterparts of the restrict filters, built the same way with IN instead of NOT
        /// IN.
        /// </summary>
        private string g_Allow_role_GR;
        private string g_Allow_role_BR;
        private string g_Allow_role_DEPT;
        private string g_Allow_role_DIV;
        private string g_Allow_role_GRP;
        private string g_Allow_role_UNIT;
        private string g_Allow_role_CAT;
        private string g_Allow_role_ALL;
        private string mEmail;
        private string mMobile;

        private string mNickName;
        private string mEmpGreet;

        private string mWebUserGroupIds;

        /// <summary>
        /// When set, ValidateUser and ValidatePayrollUser switch the global SpinePayColNo to
        /// iCol100. AdditionalCols150 is applied second, so iCol150 wins if both flags are true.
        /// </summary>
        private bool mAdditionalCols;
        private bool mAdditionalCols150;


        /// <summary>
        /// These three are filled from the company's user_info row during validation. The dates
        /// stay at the default DateTime when their columns are NULL.
        /// </summary>
        private string mWebVersion;
        private DateTime mPayLastUpdate;
        private DateTime mWebLastUpdate;

        /// <summary>
        /// "W", the constructor default, skips the provider-type checks in ValidateUser. "S", "O",
        /// "M" and "A" are compared case-insensitively against the provider text and
        /// SpineGlobal.GDatabaseType.
        /// </summary>
        private string mSysDbType;
        /// <summary>
        /// Text form of SpineOLEDB.DatabaseType; only the company-code constructor sets it.
        /// </summary>
        private string mDbTypeId;
        private string mCompanyLogo1;
        private string mCompanyLogo2;

        /// <summary>
        /// Location id from EmpUserLogin.LocId. Validation resets it to 1 for each row and keeps 1
        /// when the column is NULL.
        /// </summary>
        private int mLocId;
        private byte mMobiFlag;

        /// <summary>
        /// Main database access object, built from mProvider in every constructor. Most queries in
        /// this class go through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB;
        /// <summary>
        /// Set only by GetAdminConnection, from SpineGlobal.GAdminProvider.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDBAdmin;
        private byte mIsMobileMarkInOut;

        /// <summary>
        /// Stores "True" or "False" as text, the output of Convert.ToString on a bool, rather than
        /// a bool.
        /// </summary>
        private string _isWebPayRollDB;

        private string mEmpPhoto;
        /// <summary>
        /// ValidateUser passes this to PayslipUserSetUp.LDAPDefaultServer before that object loads
        /// its settings, so it must be set before the call to take effect.
        /// </summary>
        private string mLDAPDefaultServerId;
        public int LocId
        {
            set { mLocId = value; }
            get { return mLocId; }
        }

        /// <summary>
        /// The checked cast throws OverflowException for values below 0 or above 255. ValidateUser
        /// assigns through this property, so an out-of-range MobiFlag column makes that validation
        /// end in its catch block with false.
        /// </summary>
        public int MobiFlag
        {
            set { mMobiFlag = checked((byte)value); }
            get { return mMobiFlag; }
        }
        /// <summary>
        /// Uses the same checked byte cast as MobiFlag. ValidateUser fills it from a separate
        /// query, and an out-of-range value is caught there, which resets the flag to 0.
        /// </summary>
        public int IsMobileMarkInOut
        {
            set { mIsMobileMarkInOut = checked((byte)value); }
            get { return mIsMobileMarkInOut; }
        }
        public string CompanyLogo1
        {
            set { mCompanyLogo1 = value; }
            get { return mCompanyLogo1; }
        }
        public string CompanyLogo2
        {
            set { mCompanyLogo2 = value; }
            get { return mCompanyLogo2; }
        }
        public string DbTypeId
        {
            set { mDbTypeId = value; }
            get { return mDbTypeId; }
        }

        /// <summary>
        /// Set only by validation when the code-of-conduct rule admits a webflag 0 row.
        /// </summary>
        public bool NewEmployee
        {
            set { mNewEmployee = value; }
            get { return mNewEmployee; }
        }

        /// <summary>
        /// ValidateUser overwrites this from the web user setup, so a value assigned before that
        /// call does not survive it.
        /// </summary>
        public string SetCodeOfConduct
        {
            set { mSetCodeOfConduct = value; }
            get { return mSetCodeOfConduct; }
        }

        /// <summary>
        /// Takes effect only if set before ValidateUser or ValidatePayrollUser, which read it to
        /// change the global column count.
        /// </summary>
        public bool AdditionalCols
        {
            set { mAdditionalCols = value; }
            get { return mAdditionalCols; }
        }

        public bool AdditionalCols150
        {
            set { mAdditionalCols150 = value; }
            get { return mAdditionalCols150; }
        }

        /// <summary>
        /// Read-only. It is filled from user_info.WebVersion during validation and otherwise holds
        /// the empty string set by the constructors.
        /// </summary>
        public string WebVersion
        {
            get { return mWebVersion; }
        }

        /// <summary>
        /// Only ValidateUser and ValidateUserSpineSSO read this value.
        /// </summary>
        public string SysDbType
        {
            set { mSysDbType = value; }
            get { return mSysDbType; }
        }

        public DateTime PayLastUpdate
        {
            get { return mPayLastUpdate; }
        }

        public DateTime WebLastUpdate
        {
            get { return mWebLastUpdate; }
        }

        /// <summary>
        /// Holds the text "True" or "False"; CheckIsPayrollNXDb and ValidatePayrollUser overwrite
        /// it.
        /// </summary>
        public string IsWebPayroll
        {
            get { return _isWebPayRollDB; }
            set { _isWebPayRollDB = value; }
        }

        /// <summary>
        /// Looks the company up by code through SpineOLEDB to get the provider, name and database
        /// type, then builds objDB. With a null or empty code none of this runs, so mProvider and
        /// objDB stay null and ValidateUser stops at its provider check.
        /// </summary>
        public EmpLogin(string mCompCode)
        {
            mNewEmployee = false;
            mSetCodeOfConduct = "N";

            // " 1=1 " is an always-true predicate, so an unset filter can be appended to a WHERE
            // clause without changing the result.
            g_CheckGrade = " 1=1 ";
            g_CheckBranch = " 1=1 ";
            g_CheckEmpInfo = " 1=1 ";

            g_Restrict_role_GR = " 1=1 ";
            g_Restrict_role_BR = " 1=1 ";
            g_Restrict_role_DEPT = " 1=1 ";
            g_Restrict_role_DIV = " 1=1 ";
            g_Restrict_role_GRP = " 1=1 ";
            g_Restrict_role_UNIT = " 1=1 ";
            g_Restrict_role_CAT = " 1=1 ";
            g_Restrict_role_ALL = " 1=1 ";

            g_Allow_role_GR = " 1=1 ";
            g_Allow_role_BR = " 1=1 ";
            g_Allow_role_DEPT = " 1=1 ";
            g_Allow_role_DIV = " 1=1 ";
            g_Allow_role_GRP = " 1=1 ";
            g_Allow_role_UNIT = " 1=1 ";
            g_Allow_role_CAT = " 1=1 ";
            g_Allow_role_ALL = " 1=1 ";
            mEmail = "";
            mMobile = "";
            mWebVersion = "";
            mSysDbType = "W";
            mDbTypeId = "";
            mCompanyLogo1 = "";
            mCompanyLogo2 = "";
            // Convert.ToString(false) gives "False", the text form that IsWebPayroll uses.
            _isWebPayRollDB = Convert.ToString(false);


            if (!string.IsNullOrEmpty(mCompCode))
            {
                SpineOLEDB spOleDB = new SpineOLEDB(mCompCode);
                mCompanyCode = mCompCode;
                mProvider = spOleDB.Provider;
                mCompanyName = spOleDB.ComapnyName;
                mProvider = spOleDB.Provider;
                mDbTypeId = spOleDB.DatabaseType.ToString();
                // objDB is created only after mProvider is assigned. Moving this line up would
                // build objDB from a null provider.
                objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            }
        }

        /// <summary>
        /// Builds objDB from mProvider, which is not yet assigned in a new instance, so
        /// CreateFactory receives null. Assigning Provider later does not rebuild objDB.
        /// </summary>
        public EmpLogin()
        {

            mNewEmployee = false;
            mSetCodeOfConduct = "N";

            g_CheckGrade = " 1=1 ";
            g_CheckBranch = " 1=1 ";
            g_CheckEmpInfo = " 1=1 ";

            g_Restrict_role_GR = " 1=1 ";
            g_Restrict_role_BR = " 1=1 ";
            g_Restrict_role_DEPT = " 1=1 ";
            g_Restrict_role_DIV = " 1=1 ";
            g_Restrict_role_GRP = " 1=1 ";
            g_Restrict_role_UNIT = " 1=1 ";
            g_Restrict_role_CAT = " 1=1 ";
            g_Restrict_role_ALL = " 1=1 ";

            g_Allow_role_GR = " 1=1 ";
            g_Allow_role_BR = " 1=1 ";
            g_Allow_role_DEPT = " 1=1 ";
            g_Allow_role_DIV = " 1=1 ";
            g_Allow_role_GRP = " 1=1 ";
            g_Allow_role_UNIT = " 1=1 ";
            g_Allow_role_CAT = " 1=1 ";
            g_Allow_role_ALL = " 1=1 ";
            mEmail = "";
            mMobile = "";
            mWebVersion = "";
            mSysDbType = "W";
            mDbTypeId = "";
            mCompanyLogo1 = "";
            mCompanyLogo2 = "";
            _isWebPayRollDB = Convert.ToString(false);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// With CallFromUtility true, the given provider is used and stored. With false, the
        /// parameter is not used and objDB is built from the field, which is still null in a new
        /// instance.
        /// </summary>
        public EmpLogin(string mProvider, bool CallFromUtility)
        {
            mNewEmployee = false;
            mSetCodeOfConduct = "N";

            g_CheckGrade = " 1=1 ";
            g_CheckBranch = " 1=1 ";
            g_CheckEmpInfo = " 1=1 ";

            g_Restrict_role_GR = " 1=1 ";
            g_Restrict_role_BR = " 1=1 ";
            g_Restrict_role_DEPT = " 1=1 ";
            g_Restrict_role_DIV = " 1=1 ";
            g_Restrict_role_GRP = " 1=1 ";
            g_Restrict_role_UNIT = " 1=1 ";
            g_Restrict_role_CAT = " 1=1 ";
            g_Restrict_role_ALL = " 1=1 ";

            g_Allow_role_GR = " 1=1 ";
            g_Allow_role_BR = " 1=1 ";
            g_Allow_role_DEPT = " 1=1 ";
            g_Allow_role_DIV = " 1=1 ";
            g_Allow_role_GRP = " 1=1 ";
            g_Allow_role_UNIT = " 1=1 ";
            g_Allow_role_CAT = " 1=1 ";
            g_Allow_role_ALL = " 1=1 ";
            mEmail = "";
            mMobile = "";
            mWebVersion = "";
            mSysDbType = "W";
            mDbTypeId = "";
            mCompanyLogo1 = "";
            mCompanyLogo2 = "";
            _isWebPayRollDB = Convert.ToString(false);

            if (CallFromUtility)
            {
                objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
                this.mProvider = mProvider;
            }
            else
            {
                objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
            }
        }

        /// <summary>
        /// UpdateUser and the attempt methods act on this value, so setting it selects whose record
        /// they change.
        /// </summary>
        public int Empcode
        {
            get { return mEmpCode; }
            set { mEmpCode = value; }
        }

        public string EmpName
        {
            get { return mEmpName; }
            set { mEmpName = value; }
        }

        /// <summary>
        /// Login text used by validation; after success it holds the database emp_t_code.
        /// </summary>
        public string EmpTCode
        {
            get { return mEmpTCode; }
            set { mEmpTCode = value; }
        }


        public string Email
        {
            get { return mEmail; }
            set { mEmail = value; }
        }

        public string EmpMobile
        {
            get { return mMobile; }
            set { mMobile = value; }
        }


        public string Grade
        {
            get { return mGrade; }
        }

        public string Branch
        {
            get { return mBranch; }
        }

        public byte MarkWebAtten
        {
            get { return mMarkWebAtten; }
        }

        public string Dept
        {
            get { return mDept; }
        }

        /// <summary>
        /// Conversions.ToString formats the DateTime with Visual Basic conversion rules. Before
        /// validation it formats the default DateTime value.
        /// </summary>
        public string EmpLeftDate
        {
            get { return Conversions.ToString(mdo_left); }
        }

        public string EmpJoinDate
        {
            get { return Conversions.ToString(mdo_join); }
        }

        /// <summary>
        /// The typed password for ValidateUser and ValidatePayrollUser, and the new password that
        /// UpdateUser stores.
        /// </summary>
        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        public string CompanyCode
        {
            get { return mCompanyCode; }
            set { mCompanyCode = value; }
        }


        public string CompanyName
        {
            get { return mCompanyName; }
            set { mCompanyName = value; }
        }

        public int CompanyId
        {
            get { return mCompanyId; }
            set { mCompanyId = value; }
        }

        public string Provider
        {
            get { return mProvider; }
            set { mProvider = value; }
        }

        /// <summary>
        /// The three CheckUser* properties expose the fragments built by SetGradeBranchRights.
        /// Assigning one replaces that fragment directly.
        /// </summary>
        public string CheckUserGrade
        {
            get { return g_CheckGrade; }
            set { g_CheckGrade = value; }
        }


        public string CheckUserBranch
        {
            get { return g_CheckBranch; }
            set { g_CheckBranch = value; }
        }


        public string CheckUserEmpinfo
        {
            get { return g_CheckEmpInfo; }
            set { g_CheckEmpInfo = value; }
        }


        public string UserType
        {
            get { return mUserType; }
            set { mUserType = value; }
        }

        /// <summary>
        /// Must be set before ValidateUser, which compares it with UserInst and then stores it
        /// there.
        /// </summary>
        public string EmpSessionId
        {
            get { return mSessionId; }
            set { mSessionId = value; }
        }

        public string NickName
        {
            get { return mNickName; }
            set { mNickName = value; }
        }

        public string EmpGreet
        {
            get { return mEmpGreet; }
            set { mEmpGreet = value; }
        }

        /// <summary>
        /// Returns the grade NOT IN condition, or " 1=1 " when no restriction was loaded.
        /// </summary>
        public string Restrict_role_GR
        {
            get { return g_Restrict_role_GR; }
            set { g_Restrict_role_GR = value; }
        }

        public string Restrict_role_BR
        {
            get { return g_Restrict_role_BR; }
            set { g_Restrict_role_BR = value; }

        }

        public string Restrict_role_DEPT
        {
            get { return g_Restrict_role_DEPT; }
            set { g_Restrict_role_DEPT = value; }
        }

        public string Restrict_role_DIV
        {
            get { return g_Restrict_role_DIV; }
            set { g_Restrict_role_DIV = value; }
        }

        public string Restrict_role_GRP
        {
            get { return g_Restrict_role_GRP; }
            set { g_Restrict_role_GRP = value; }
        }

        public string Restrict_role_UNIT
        {
            get { return g_Restrict_role_UNIT; }
            set { g_Restrict_role_UNIT = value; }
        }

        public string Restrict_role_CAT
        {
            get { return g_Restrict_role_CAT; }
            set { g_Restrict_role_CAT = value; }
        }

        /// <summary>
        /// Returns " 1=1 " followed by every non-empty restriction, joined with " and ".
        /// </summary>
        public string Restrict_role_ALL
        {
            get { return g_Restrict_role_ALL; }
            set { g_Restrict_role_ALL = value; }
        }


        public string Allow_role_GR
        {
            get { return g_Allow_role_GR; }
            set { g_Allow_role_GR = value; }
        }

        public string Allow_role_BR
        {
            get { return g_Allow_role_BR; }
            set { g_Allow_role_BR = value; }

        }

        public string Allow_role_DEPT
        {
            get { return g_Allow_role_DEPT; }
            set { g_Allow_role_DEPT = value; }
        }

        public string Allow_role_DIV
        {
            get { return g_Allow_role_DIV; }
            set { g_Allow_role_DIV = value; }
        }

        public string Allow_role_GRP
        {
            get { return g_Allow_role_GRP; }
            set { g_Allow_role_GRP = value; }
        }

        public string Allow_role_UNIT
        {
            get { return g_Allow_role_UNIT; }
            set { g_Allow_role_UNIT = value; }
        }

        public string Allow_role_CAT
        {
            get { return g_Allow_role_CAT; }
            set { g_Allow_role_CAT = value; }
        }

        /// <summary>
        /// Returns " 1=1 " followed by every non-empty allow condition, joined with " and ".
        /// </summary>
        public string Allow_role_ALL
        {
            get { return g_Allow_role_ALL; }
            set { g_Allow_role_ALL = value; }
        }

        public string EmpPhoto
        {
            get { return mEmpPhoto; }
            set { mEmpPhoto = value; }
        }
        public string LDAPDefaultServerId {
            get { return mLDAPDefaultServerId; }
            set { mLDAPDefaultServerId = value; }
        }

        /// <summary>
        /// Main login check. It returns true only after the credentials, the employee's webflag and
        /// the session id all pass. WOpass true looks the user up by SysUserName with no password.
        /// CheckLDAPAutho adds a directory check first. A non-empty loginEmpcode, in password mode
        /// only, logs in as that employee once the caller's own credentials match. ErrorMsg stays
        /// as passed in for an empty login text, for credentials matching no row, for an unmapped
        /// webflag rejection and for OLE DB errors outside three codes.
        /// </summary>
        public bool ValidateUser(ref string ErrorMsg, bool WOpass, bool CheckLDAPAutho = false, string loginEmpcode = "")
        {
            bool validateUser;
            DbDataReader tempRs = null;
            string mSessionIdTemp = "";
            int CompID = 0;
            int myEmpCount = 0;
            bool isSync = false;

            // Without a provider string no database can be reached, so the method falls through to
            // the final return with false.
            if (string.IsNullOrEmpty(mProvider))
            {
                ErrorMsg = "Control database can not be connected.Contact Vendor.";
                validateUser = false;
            }
            else
            {
                // Checking database type is selected @ time of connection
                if (mSysDbType.ToLower() != "w")
                {
                    // "S" needs sqloledb or msoledbsql.1 in the text returned by ServerDecodeData,
                    // and GDatabaseType set to SQL Server. Either mismatch rejects the login
                    // before any query runs.
                    if (mSysDbType.ToLower() == "s")
                    {
                        if (!(SpineCommon.GlobalFunctions.ServerDecodeData(mProvider).ToLower().Contains("sqloledb") | SpineCommon.GlobalFunctions.ServerDecodeData(mProvider).ToLower().Contains("msoledbsql.1")))
                        {
                            ErrorMsg = "Invalid type of database connection define ! (SQL SERVER Connection required.) ";
                            validateUser = false;
                            return validateUser;
                        }
                        if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER)
                        {
                            ErrorMsg = "Invalid database type selected in connection string from SQL SERVER.";
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else if (mSysDbType.ToLower() == "o")
                    {
                        // "O" needs msdaora in that text and GDatabaseType set to Oracle.
                        if (!SpineCommon.GlobalFunctions.ServerDecodeData(mProvider).ToLower().Contains("msdaora"))
                        {
                            ErrorMsg = "Invalid type of database connection define ! (ORACLE Connection required.) ";
                            validateUser = false;
                            return validateUser;
                        }
                        if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE)
                        {
                            ErrorMsg = "Invalid database type selected in connection string from ORACLE.";
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else if (mSysDbType.ToLower() == "m")
                    {
                        // "M" checks only GDatabaseType; no provider name is tested for MySQL.
                        if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL)
                        {
                            ErrorMsg = "Invalid database type selected in connection string from MY SQL.";
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else if (mSysDbType.ToLower() == "a")
                    {
                        // "A" is rejected outright. Any other letter passes this block unchecked.
                        ErrorMsg = "Invalid type of database connection define ! (MS Access databse not supported.) ";
                        validateUser = false;
                        return validateUser;
                    }
                }

                // This check applies to every mSysDbType, including "W".
                if (SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_NONE)
                {
                    ErrorMsg = "Invalid database type selected in connection string.";
                    validateUser = false;
                    return validateUser;
                }

                // These assignments set a static SpineGlobal value, not a field of this instance,
                // so they stay in effect for other code that reads GSpinePayColNo afterwards.
                if (mAdditionalCols) SpineGlobal.GSpinePayColNo = SpineGlobal.SpinePayColNo.iCol100;
                if (mAdditionalCols150) SpineGlobal.GSpinePayColNo = SpineGlobal.SpinePayColNo.iCol150;
                // Loads the web user setup for this provider. Its CodeOfConduct decides whether
                // webflag 0 can log in, and its LDAP path and domain feed the directory check
                // below.
                HRUserSetup.PayslipUserSetUp objpayUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);

                objpayUserSetup.LDAPDefaultServer = mLDAPDefaultServerId;
                objpayUserSetup.GetOtherWebUserSetup();
                mSetCodeOfConduct = objpayUserSetup.CodeOfConduct;

                sb = new StringBuilder();
                try
                {
                    // The directory check uses the typed login text and password, and runs before
                    // any database query. A false result and any exception both end the login with
                    // the same message.
                    if (CheckLDAPAutho)
                    {
                        SpineCommon.LdapAuthentication adAuth = new SpineCommon.LdapAuthentication(objpayUserSetup.LDAPPath);
                        try
                        {
                            // mEmpTCode and mPassword are used here as typed, before validation
                            // replaces mEmpTCode with the database value.
                            if (!adAuth.IsAuthenticated(objpayUserSetup.LDAPDomain, mEmpTCode, mPassword))
                            {
                                ErrorMsg = "LDAP Authentication Failed ! Please check your settings for Domain : " + objpayUserSetup.LDAPDomain + " User :" + mEmpCode;
                                validateUser = false;
                                return validateUser;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The mEmpCode in this message is whatever was held before the call,
                            // since no row has been read yet.
                            ErrorMsg = "LDAP Authentication Failed ! Please check your settings for Domain : " + objpayUserSetup.LDAPDomain + " User :" + mEmpCode;
                            validateUser = false;
                            return validateUser;
                        }
                    }

                    // Both branches share this column list. The constant "1 as Pos" marks rows
                    // matching the caller's own credentials, so they sort before the "2 as Pos"
                    // rows of the second select.
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select Empinfo.emp_name, Empinfo.emp_code, Empinfo.webflag, Empinfo.gr_code, Empinfo.br_code,");
                    sb.Append(" Empinfo.dept, Empinfo.do_join, Empinfo.do_left, Empinfo.WebUserGroupIds, Empinfo.NickName, Empinfo.empgreet,");
                    sb.Append(" Empinfo.compid, Empinfo.emp_t_code, Empinfo.email, Empinfo.MarkWebAtten, Empinfo.mob_tel, 1 as Pos,");
                    sb.Append(" EmpUserLogin.UserInst, EmpUserLogin.LocId, MobiFlag, Empinfo.photo, Empinfo.Checker ");
                    // WOpass true matches Empinfo.SysUserName only and sends no password. False
                    // matches emp_t_code or Email together with the encoded webpass.
                    if (WOpass)
                    {
                        //before enc code check for user name and password to avoid error
                        sb.Append(" from Empinfo, EmpUserLogin ");
                        // On SQL Server the hint follows EmpUserLogin in the comma join, so only
                        // that table is read WITH (NOLOCK).
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                                {
                                    sb.Append(" WITH (NOLOCK) ");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                        sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                        sb.Append(" And Empinfo.SysUserName = ? ");
                    }
                    else
                    {
                        sb.Append(" from Empinfo, EmpUserLogin ");
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                                {
                                    sb.Append(" WITH (NOLOCK) ");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                        sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                        // The same login text is bound to both emp_t_code and Email, so a user may
                        // sign in with either.
                        sb.Append(" And (Empinfo.emp_t_code = ? or Empinfo.Email = ?) and Empinfo.webpass= ?  ");
                    }
                    // Adds the second select for the target employee, found by emp_t_code with no
                    // password, only in password mode. The read loop skips the first row and loads
                    // the rest, so the target is used only when the caller's credential row comes
                    // first.
                    if (loginEmpcode != "" & !WOpass)
                    {
                        sb.Append(" Union All ");
                        sb.Append(" Select Empinfo.emp_name, Empinfo.emp_code, Empinfo.webflag, Empinfo.gr_code, Empinfo.br_code,");
                        sb.Append(" Empinfo.dept, Empinfo.do_join, Empinfo.do_left, Empinfo.WebUserGroupIds, Empinfo.NickName, Empinfo.empgreet,");
                        sb.Append(" Empinfo.compid, Empinfo.emp_t_code, Empinfo.email, Empinfo.MarkWebAtten, Empinfo.mob_tel, 2 as Pos, ");
                        sb.Append(" UserInst, EmpUserLogin.LocId, MobiFlag, EmpInfo.Photo, Empinfo.Checker ");
                        sb.Append(" from Empinfo, EmpUserLogin ");
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                                {
                                    sb.Append(" WITH (NOLOCK) ");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                        sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                        // This select's only placeholder receives loginEmpcode, the last parameter
                        // added below.
                        sb.Append(" And Empinfo.emp_t_code = ? ");
                    }
                    // ORDER BY applies to the whole UNION ALL and puts Pos 1 before Pos 2. With
                    // DBTYPE_SINGLE no ordering is added, so the database decides the row order.
                    if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SINGLE) sb.Append(" order by Pos ");
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    // OLE DB binds ? placeholders by position, so parameters are added in
                    // placeholder order: login text, e-mail, encoded password, then the target's
                    // code. The names serve only the lookups below.
                    mCmd1.Parameters.Clear();
                    if (WOpass)
                    {
                        mCmd1.Parameters.Add("@empTcode", OleDbType.VarChar);
                        mCmd1.Parameters["@empTcode"].Value = mEmpTCode;
                    }
                    else
                    {
                        mCmd1.Parameters.Add("@empTcode", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@Email", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@password", OleDbType.VarWChar);
                        mCmd1.Parameters["@empTcode"].Value = mEmpTCode;
                        mCmd1.Parameters["@Email"].Value = mEmpTCode;
                        // webpass holds the encoded form, so the typed password is encoded with
                        // code 27 and compared as text. EnCodePwd shows the character shift.
                        mCmd1.Parameters["@password"].Value = EnCodePwd(mPassword, 27); // To avoid error enc code
                        // An empty login text returns false here without setting ErrorMsg and
                        // before any query runs.
                        if (string.IsNullOrEmpty(mEmpTCode))
                        {
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    if (loginEmpcode != "" & !WOpass)
                    {
                        mCmd1.Parameters.Add("@empcode", OleDbType.VarChar);
                        mCmd1.Parameters["@empcode"].Value = loginEmpcode;
                    }
                    // Only the command text and its parameter collection are handed to objDB,
                    // which returns the reader.
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    // With no matching row, the else branch below closes the reader and returns
                    // false, leaving ErrorMsg unchanged.
                    if (tempRs.HasRows)
                    {
                        // myEmpCount counts every row read, including a skipped one, and is
                        // checked after the loop.
                        while (tempRs.Read())
                        {
                            myEmpCount = myEmpCount + 1;
                            // In target-employee mode the first row, the caller's own credential
                            // row, is only counted; later rows are loaded. Example: a valid caller
                            // whose target is found gives rows Pos 1 and Pos 2; the first is
                            // skipped and the target fills the fields. With a wrong caller
                            // password only the Pos 2 row exists, it is skipped as row 1, and the
                            // count check after the loop rejects the login.
                            if (loginEmpcode != "" & !WOpass & myEmpCount == 1) continue;
                            // Each row first resets every output field, so if several rows are
                            // accepted the last one read is what remains.
                            mEmpTCode = "";
                            mEmpName = "";
                            mEmpCode = 0;
                            mGrade = "";
                            mBranch = "";
                            mDept = "";
                            mdo_join = SpineCommon.GlobalFunctions.getDateTimeNow();
                            mdo_left = SpineCommon.GlobalFunctions.getDateTimeNow();
                            mUserType = "";
                            mEmail = "";
                            mMobile = "";
                            mNickName = "";
                            mEmpGreet = "";
                            mSessionIdTemp = "";
                            CompID = 0;
                            mMarkWebAtten = 0;
                            mLocId = 1;
                            MobiFlag = 0;
                            IsMobileMarkInOut = 0;
                            mEmpPhoto = "";
                            // & binds tighter than | in C#, so this reads: webflag is 1, OR
                            // (webflag is 0 AND the code of conduct is "Y"). These
                            // non-short-circuit operators evaluate every operand.
                            if (Convert.ToInt32(tempRs["webflag"]) == 1 | Convert.ToInt32(tempRs["webflag"]) == 0 & mSetCodeOfConduct == "Y")
                            {
                                // Marks a first-time employee who is admitted only through the
                                // code-of-conduct setting.
                                if (Convert.ToInt32(tempRs["webflag"]) == 0 & mSetCodeOfConduct == "Y") mNewEmployee = true;


                                // Concatenating "" turns a DBNull into an empty string before the
                                // conversion.
                                mEmpTCode = Convert.ToString(tempRs["emp_t_code"] + "");
                                mEmpName = Convert.ToString(tempRs["emp_name"] + "");
                                mEmpCode = Convert.ToInt32(tempRs["emp_code"]);
                                // gr_code, br_code and dept have no "" guard. Convert.ToString of
                                // DBNull also gives an empty string.
                                mGrade = Convert.ToString(tempRs["gr_code"]);
                                mBranch = Convert.ToString(tempRs["br_code"]);
                                mDept = Convert.ToString(tempRs["dept"]);
                                // do_join and do_left must not be NULL. Convert.ToDateTime of
                                // DBNull throws, and the outer catch then returns false.
                                mdo_join = Convert.ToDateTime(tempRs["do_join"]);
                                mdo_left = Convert.ToDateTime(tempRs["do_left"]);
                                mUserType = Convert.ToString(tempRs["WebUserGroupIds"] + "");
                                mEmail = Convert.ToString(tempRs["Email"] + "");
                                mMobile = Convert.ToString(tempRs["mob_tel"] + "");
                                mNickName = Convert.ToString(tempRs["nickName"] + "");
                                mEmpGreet = Convert.ToString(tempRs["EmpGreet"] + "");
                                mSessionIdTemp = Convert.ToString(tempRs["UserInst"] + "");
                                // compid must hold a number. NULL becomes "", Convert.ToInt32("")
                                // throws, and the outer catch fails the login. CompID drives the
                                // user_info and payroll lookups below.
                                CompID = Convert.ToInt32(tempRs["compid"] + "");
                                mCompanyId = Convert.ToInt32(tempRs["compid"] + "");
                                // MarkWebAtten and LocId are tested for DBNull first, so NULL
                                // leaves 0 and 1 respectively.
                                if (!Information.IsDBNull(tempRs["MarkWebAtten"]))
                                    mMarkWebAtten = Convert.ToByte(tempRs["MarkWebAtten"] + "");
                                else
                                {
                                    mMarkWebAtten = 0;
                                }
                                if (!Information.IsDBNull(tempRs["LocId"]))
                                    mLocId = Convert.ToInt32(tempRs["LocId"] + "");
                                else
                                {
                                    mLocId = 1;
                                }

                                // Conversion.Val returns 0 for empty or non-numeric text, so a
                                // NULL MobiFlag gives 0. The rounded value then goes through the
                                // checked MobiFlag setter.
                                MobiFlag = (int)Math.Round(Conversion.Val(tempRs["MobiFlag"] + ""));
                                mEmpPhoto = Convert.ToString(tempRs["photo"] + "");
                            }
                            else
                            {
                                // Messages are tried in order: webflag 0 without the
                                // code-of-conduct allowance, then webflag 2, then Checker "N". Any
                                // other value returns false with ErrorMsg unchanged.
                                if (Convert.ToInt32(tempRs["webflag"]) == 0)
                                {
                                    ErrorMsg = "Insufficient access rights.";
                                }
                                else if (Convert.ToInt32(tempRs["webflag"]) == 2)
                                {
                                    ErrorMsg = "Your account has been terminated. Contact your Administrator.";
                                }
                                else if (Convert.ToString(tempRs["checker"] + "") == "N")
                                {
                                    ErrorMsg = "Your record is not approved by Checker. Contact your Administrator.";
                                }
                                // On rejection the fields keep the empty values set at the start
                                // of this row.
                                if (!tempRs.IsClosed) tempRs.Close();
                                validateUser = false;
                                return validateUser;
                            }
                        }
                        // In target-employee mode, fewer than two rows means the caller's
                        // credentials or the target code matched nothing.
                        if (loginEmpcode != "" & !WOpass & myEmpCount < 2)
                        {
                            ErrorMsg = "Invalid user name Or password (HOD Login).";
                            if (!tempRs.IsClosed) tempRs.Close();
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else
                    {
                        if (!tempRs.IsClosed) tempRs.Close();
                        validateUser = false;
                        return validateUser;
                    }
                    // After the main reader closes, a second query fetches IsMobileMarkInOut. It
                    // reuses the FROM and WHERE part of the login SQL, so its placeholders and
                    // bound values stay valid.
                    if (!tempRs.IsClosed) tempRs.Close();
                    try
                    {
                        string str;
                        string str1;
                        string str2;
                        str1 = " Select EmpUserLogin.IsMobileMarkInOut from";
                        str = sb.ToString();
                        // Detection lowercases the text, but the splits below are case-sensitive.
                        // They still match because the builder wrote "Union All", "from" and
                        // "order" in exactly that case.
                        if (str.ToLower().Contains("union all"))
                        {
                            // In target-employee mode it keeps the text after "Union All", then
                            // after that part's "from", up to "order", leaving only the target's
                            // FROM and WHERE. The first three parameters are removed, so only
                            // @empcode stays bound.
                            str2 = Strings.Split(str, "Union All", -1, CompareMethod.Binary)[1];
                            str2 = Strings.Split(str2, "from", -1, CompareMethod.Binary)[1];
                            str2 = Strings.Split(str2, "order", -1, CompareMethod.Binary)[0];
                            mCmd1.Parameters.Remove(mCmd1.Parameters["@empTcode"]);
                            mCmd1.Parameters.Remove(mCmd1.Parameters["@Email"]);
                            mCmd1.Parameters.Remove(mCmd1.Parameters["@password"]);
                        }
                        else
                        {
                            // For a plain login it keeps the text from the first "from" up to "
                            // order by": the FROM list and the WHERE with its original
                            // placeholders. Without an ORDER BY, the split returns the whole
                            // remainder.
                            str2 = Strings.Split(str, "from", -1, CompareMethod.Binary)[1];
                            str2 = Strings.Split(str2, "order", -1, CompareMethod.Binary)[0];
                        }
                        // If the login text matches several rows, only the first row's value is
                        // read below.
                        mCmd1.CommandText = str1 + str2;
                        tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        if (tempRs != null)
                        {
                            if (tempRs.HasRows)
                            {
                                tempRs.Read();
                                IsMobileMarkInOut = (int)Math.Round(Conversion.Val(tempRs["IsMobileMarkInOut"] + ""));
                            }
                            tempRs.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in this lookup leaves IsMobileMarkInOut at 0 and does not
                        // stop the login.
                        IsMobileMarkInOut = 0;
                    }
                    finally
                    {
                        if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
                    }
                    // Company details come from the user_info row whose compid matched the
                    // employee. With no row, the name, version and logos keep their earlier
                    // values.
                    mCmd1.CommandText = " Select com_name, CompCode, Webversion, PayLastUpdate, WebLastUpdate, Logo1, Logo2 from user_info where compid=?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@compid", OleDbType.Integer);
                    mCmd1.Parameters["@compid"].Value = CompID;
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (tempRs.HasRows)
                    {
                        tempRs.Read();
                        mCompanyName = Convert.ToString(tempRs["com_name"] + "");
                        mWebVersion = Convert.ToString(tempRs["WebVersion"] + "");
                        if (!Information.IsDBNull(tempRs["PayLastUpdate"])) mPayLastUpdate = Convert.ToDateTime(tempRs["PayLastUpdate"]);
                        if (!Information.IsDBNull(tempRs["WebLastUpdate"])) mWebLastUpdate = Convert.ToDateTime(tempRs["WebLastUpdate"]);
                        mCompanyLogo1 = Convert.ToString(tempRs["Logo1"] + "");
                        mCompanyLogo2 = Convert.ToString(tempRs["Logo2"] + "");
                    }
                    tempRs.Close();

                    // The session lookup text for SQL Server differs from the Oracle and MySQL one
                    // only by the NOLOCK hint.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                            {
                                mCmd1.CommandText = " Select UserInst,emp_code from EmpUserLogin WITH (NOLOCK) where UserInst=? ";
                                break;
                            }

                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE:
                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL:
                            {
                                mCmd1.CommandText = " Select UserInst,emp_code from EmpUserLogin where UserInst=? ";
                                break;
                            }

                        default:
                            {
                                break;
                            }

                    }
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@userkey", OleDbType.VarChar);
                    mCmd1.Parameters["@userkey"].Value = mSessionId;
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (tempRs.HasRows == true)
                    {
                        tempRs.Read();
                        // A session id already stored for a different emp_code rejects the login.
                        // The same employee reusing its own session passes.
                        if (Convert.ToInt32(tempRs["emp_code"]) != mEmpCode)
                        {
                            ErrorMsg = "Current Session Is already in use. Open New window of the browser And try again.";
                            if (!tempRs.IsClosed) tempRs.Close();
                            validateUser = false;
                            return validateUser;
                        }
                    }

                    if (!tempRs.IsClosed) tempRs.Close();

                    // Refreshes IsWebPayroll for this company; the reader it returns is already
                    // closed.
                    tempRs = CheckIsPayrollNXDb(tempRs, CompID);//to set IsWebPayroll flag

                    // Claims the session by writing the id into UserInst, which this check and
                    // CheckCurrentSession read on later requests.
                    mCmd1.CommandText = "Update EmpUserLogin set UserInst= ? Where  emp_code =? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@userkey", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@userkey"].Value = mSessionId;
                    mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                    // The affected-row count is not checked. Any employee reaching this point has
                    // an EmpUserLogin row, because the login query joins that table.
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    try
                    {
                        // Clears the failed-attempt counter kept by UpdateUserAttempt. Errors here
                        // are ignored, so they cannot undo a successful login.
                        mCmd1.CommandText = " Update UserPassCnt Set userCount = 0 Where emp_code = ? ";
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {
                    }

                    validateUser = true;
                    return validateUser;
                }
                catch (OleDbException e)
                {
                    OleDbException err = e;
                    // Three OLE DB error codes get fixed message prefixes. Any other
                    // OleDbException returns false with ErrorMsg as passed in.
                    if (err.ErrorCode == -2147217904)
                        ErrorMsg = "Incorrect Data.\r\nPlease contact your administrator." + Information.Err().Description + " " + err.Message;
                    else if (err.ErrorCode == -2147467259)
                        ErrorMsg = "Unable to connect database.Database file may be used by some other user." + Information.Err().Description + " " + err.Message;
                    else if (err.ErrorCode == -2147217843)
                        ErrorMsg = "* User may Not have appropriate permission/rights to access database." + Information.Err().Description + " " + err.Message;
                    validateUser = false;
                    return validateUser;
                }
                catch (Exception e)
                {
                    Exception err = e;
                    ErrorMsg = Information.Err().Description;
                    validateUser = false;
                    return validateUser;
                }
                finally
                {
                    // Closes whichever reader is still open on every exit path.
                    if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
                }
            }

            // Reached only from the empty-provider branch; every path in the else block returns
            // earlier.
            return validateUser;
        }

        /// <summary>
        /// Follows the same flow as ValidateUser but without the LDAP step, the Checker message,
        /// the column-count flags, the IsMobileMarkInOut query, the session-ownership check, the
        /// payroll flag, the UserInst write and the attempt reset. It returns true once the
        /// employee row and company details are loaded. Its SQL Server check looks only for
        /// sqloledb in the provider text.
        /// </summary>
        public bool ValidateUserSpineSSO(ref string ErrorMsg, bool WOpass, string loginEmpcode = "")
        {
            bool validateUser;
            DbDataReader tempRs = null;
            string mSessionIdTemp = "";
            int CompID = 0;
            int myEmpCount = 0;
            bool isSync = false;

            if (string.IsNullOrEmpty(mProvider))
            {
                ErrorMsg = "Control database can Not be connected.Contact Vendor.";
                validateUser = false;
            }
            else
            {
                // Checking database type is selected @ time of connection
                if (mSysDbType.ToLower() != "w")
                {
                    if (mSysDbType.ToLower() == "s")
                    {
                        if (!SpineCommon.GlobalFunctions.ServerDecodeData(mProvider).ToLower().Contains("sqloledb"))
                        {
                            ErrorMsg = "Invalid type of database connection define ! (SQL SERVER Connection required.) ";
                            validateUser = false;
                            return validateUser;
                        }
                        if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER)
                        {
                            ErrorMsg = "Invalid database type selected in connection string from SQL SERVER.";
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else if (mSysDbType.ToLower() == "o")
                    {
                        if (!SpineCommon.GlobalFunctions.ServerDecodeData(mProvider).ToLower().Contains("msdaora"))
                        {
                            ErrorMsg = "Invalid type of database connection define ! (ORACLE Connection required.) ";
                            validateUser = false;
                            return validateUser;
                        }
                        if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE)
                        {
                            ErrorMsg = "Invalid database type selected in connection string from ORACLE.";
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else if (mSysDbType.ToLower() == "m")
                    {
                        if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL)
                        {
                            ErrorMsg = "Invalid database type selected in connection string from MY SQL.";
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else if (mSysDbType.ToLower() == "a")
                    {
                        ErrorMsg = "Invalid type of database connection define ! (MS Access databse Not supported.) ";
                        validateUser = false;
                        return validateUser;
                    }
                }

                if (SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_NONE)
                {
                    ErrorMsg = "Invalid database type selected in connection string.";
                    validateUser = false;
                    return validateUser;
                }

                // No LDAPDefaultServer is assigned here before the setup loads its values.
                HRUserSetup.PayslipUserSetUp objpayUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                objpayUserSetup.GetOtherWebUserSetup();
                mSetCodeOfConduct = objpayUserSetup.CodeOfConduct;
                sb = new StringBuilder();
                try
                {

                    sb.Remove(0, sb.Length);
                    sb.Append(" Select Empinfo.emp_name, Empinfo.emp_code, Empinfo.webflag, Empinfo.gr_code, Empinfo.br_code,");
                    sb.Append(" Empinfo.dept, Empinfo.do_join, Empinfo.do_left, Empinfo.WebUserGroupIds, Empinfo.NickName, Empinfo.empgreet,");
                    sb.Append(" Empinfo.compid, Empinfo.emp_t_code, Empinfo.email, Empinfo.MarkWebAtten, Empinfo.mob_tel, 1 as Pos,");
                    // This variant selects no Checker column.
                    sb.Append(" EmpUserLogin.UserInst, EmpUserLogin.LocId, MobiFlag, Empinfo.photo ");
                    if (WOpass)
                    {
                        //before enc code check for user name and password to avoid error
                        sb.Append(" from Empinfo, EmpUserLogin ");
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                                {
                                    sb.Append(" WITH (NOLOCK) ");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                        sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                        sb.Append(" And Empinfo.SysUserName = ? ");
                    }
                    else
                    {
                        sb.Append(" from Empinfo, EmpUserLogin ");
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                                {
                                    sb.Append(" WITH (NOLOCK) ");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                        sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                        sb.Append(" And (Empinfo.emp_t_code = ? or Empinfo.Email = ?) and Empinfo.webpass= ?  ");
                    }
                    if (loginEmpcode != "" & WOpass == false)
                    {
                        sb.Append(" Union All ");
                        sb.Append(" Select Empinfo.emp_name, Empinfo.emp_code, Empinfo.webflag, Empinfo.gr_code, Empinfo.br_code,");
                        sb.Append(" Empinfo.dept, Empinfo.do_join, Empinfo.do_left, Empinfo.WebUserGroupIds, Empinfo.NickName, Empinfo.empgreet,");
                        sb.Append(" Empinfo.compid, Empinfo.emp_t_code, Empinfo.email, Empinfo.MarkWebAtten, Empinfo.mob_tel, 2 as Pos, UserInst, EmpUserLogin.LocId, MobiFlag, Empinfo.photo ");
                        sb.Append(" from Empinfo, EmpUserLogin ");
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                                {
                                    sb.Append(" WITH (NOLOCK) ");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                        sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                        sb.Append(" And Empinfo.emp_t_code = ? ");
                    }
                    if (SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SINGLE) sb.Append(" order by Pos ");
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    if (WOpass)
                    {
                        mCmd1.Parameters.Add("@empTcode", OleDbType.VarChar);
                        mCmd1.Parameters["@empTcode"].Value = mEmpTCode;
                    }
                    else
                    {
                        mCmd1.Parameters.Add("@empTcode", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@Email", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@password", OleDbType.VarWChar);
                        mCmd1.Parameters["@empTcode"].Value = mEmpTCode;
                        mCmd1.Parameters["@Email"].Value = mEmpTCode;
                        mCmd1.Parameters["@password"].Value = EnCodePwd(mPassword, 27); // To avoid error enc code
                        if (string.IsNullOrEmpty(mEmpTCode))
                        {
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    if (loginEmpcode != "" & WOpass == false)
                    {
                        mCmd1.Parameters.Add("@empcode", OleDbType.VarChar);
                        mCmd1.Parameters["@empcode"].Value = loginEmpcode;
                    }
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (tempRs.HasRows)
                    {
                        while (tempRs.Read())
                        {
                            myEmpCount = myEmpCount + 1;
                            // Same skip rule as ValidateUser: in target-employee mode the caller's
                            // own row is only counted.
                            if (loginEmpcode != "" & WOpass == false & myEmpCount == 1) continue;
                            mEmpTCode = "";
                            mEmpName = "";
                            mEmpCode = 0;
                            mGrade = "";
                            mBranch = "";
                            mDept = "";
                            mdo_join = SpineCommon.GlobalFunctions.getDateTimeNow();
                            mdo_left = SpineCommon.GlobalFunctions.getDateTimeNow();
                            mUserType = "";
                            mEmail = "";
                            mMobile = "";
                            mNickName = "";
                            mEmpGreet = "";
                            mSessionIdTemp = "";
                            CompID = 0;
                            mMarkWebAtten = 0;
                            mLocId = 1;
                            MobiFlag = 0;
                            IsMobileMarkInOut = 0;
                            mEmpPhoto = "";
                            // Same acceptance rule as ValidateUser: webflag 1, or webflag 0 with
                            // code of conduct "Y".
                            if (Convert.ToInt32(tempRs["webflag"]) == 1 | Convert.ToInt32(tempRs["webflag"]) == 0 & mSetCodeOfConduct == "Y")
                            {
                                if (Convert.ToInt32(tempRs["webflag"]) == 0 & mSetCodeOfConduct == "Y") mNewEmployee = true;


                                mEmpTCode = Convert.ToString(tempRs["emp_t_code"] + "");
                                mEmpName = Convert.ToString(tempRs["emp_name"] + "");
                                mEmpCode = Convert.ToInt32(tempRs["emp_code"]);
                                mGrade = Convert.ToString(tempRs["gr_code"]);
                                mBranch = Convert.ToString(tempRs["br_code"]);
                                mDept = Convert.ToString(tempRs["dept"]);
                                mdo_join = Convert.ToDateTime(tempRs["do_join"]);
                                mdo_left = Convert.ToDateTime(tempRs["do_left"]);
                                mUserType = Convert.ToString(tempRs["WebUserGroupIds"] + "");
                                mEmail = Convert.ToString(tempRs["Email"] + "");
                                mMobile = Convert.ToString(tempRs["mob_tel"] + "");
                                mNickName = Convert.ToString(tempRs["nickName"] + "");
                                mEmpGreet = Convert.ToString(tempRs["EmpGreet"] + "");
                                mSessionIdTemp = Convert.ToString(tempRs["UserInst"] + "");
                                CompID = Convert.ToInt32(tempRs["compid"] + "");
                                mCompanyId = Convert.ToInt32(tempRs["compid"] + "");
                                if (!Information.IsDBNull(tempRs["MarkWebAtten"]))
                                    mMarkWebAtten = Convert.ToByte(tempRs["MarkWebAtten"] + "");
                                else
                                {
                                    mMarkWebAtten = 0;
                                }
                                if (!Information.IsDBNull(tempRs["LocId"]))
                                    mLocId = Convert.ToInt32(tempRs["LocId"] + "");
                                else
                                {
                                    mLocId = 1;
                                }

                                MobiFlag = (int)Math.Round(Conversion.Val(tempRs["MobiFlag"] + ""));
                                mEmpPhoto = Convert.ToString(tempRs["photo"] + "");
                            }
                            else
                            {
                                // Only webflag 0 and 2 get messages here; Checker is not
                                // consulted.
                                if (Convert.ToInt32(tempRs["webflag"]) == 0)
                                {
                                    ErrorMsg = "Insufficient access rights.";
                                }
                                else if (Convert.ToInt32(tempRs["webflag"]) == 2)
                                {
                                    ErrorMsg = "your account has been terminated. Contact your Administrator.";
                                }
                                if (!tempRs.IsClosed) tempRs.Close();
                                validateUser = false;
                                return validateUser;
                            }
                        }
                        // Target-employee mode needs the same two rows as in ValidateUser.
                        if (loginEmpcode != "" & WOpass == false & myEmpCount < 2)
                        {
                            ErrorMsg = "Invalid user name or password (HOD Login).";
                            if (!tempRs.IsClosed) tempRs.Close();
                            validateUser = false;
                            return validateUser;
                        }
                    }
                    else
                    {
                        if (!tempRs.IsClosed) tempRs.Close();
                        validateUser = false;
                        return validateUser;
                    }
                    if (!tempRs.IsClosed) tempRs.Close();


                    mCmd1.CommandText = " Select com_name, CompCode, Webversion, PayLastUpdate, WebLastUpdate, Logo1, Logo2 from user_info where compid=?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@compid", OleDbType.Integer);
                    mCmd1.Parameters["@compid"].Value = CompID;
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (tempRs.HasRows)
                    {
                        tempRs.Read();
                        mCompanyName = Convert.ToString(tempRs["com_name"] + "");
                        mWebVersion = Convert.ToString(tempRs["WebVersion"] + "");
                        if (!Information.IsDBNull(tempRs["PayLastUpdate"])) mPayLastUpdate = Convert.ToDateTime(tempRs["PayLastUpdate"]);
                        if (!Information.IsDBNull(tempRs["WebLastUpdate"])) mWebLastUpdate = Convert.ToDateTime(tempRs["WebLastUpdate"]);
                        mCompanyLogo1 = Convert.ToString(tempRs["Logo1"] + "");
                        mCompanyLogo2 = Convert.ToString(tempRs["Logo2"] + "");
                    }
                    tempRs.Close();

                    // On this path mSessionId is neither compared with nor written to UserInst.
                    validateUser = true;
                    return validateUser;
                }
                catch (OleDbException e)
                {
                    OleDbException err = e;
                    if (err.ErrorCode == -2147217904)
                        ErrorMsg = "Incorrect Data.\r\nPlease contact your administrator." + Information.Err().Description + " " + err.Message;
                    else if (err.ErrorCode == -2147467259)
                        ErrorMsg = "Unable to connect database.Database file may be used by some other user." + Information.Err().Description + " " + err.Message;
                    else if (err.ErrorCode == -2147217843)
                        ErrorMsg = "* User may not have appropriate permission/rights to access database." + Information.Err().Description + " " + err.Message;
                    validateUser = false;
                    return validateUser;
                }
                catch (Exception e)
                {
                    Exception err = e;
                    ErrorMsg = Information.Err().Description;
                    validateUser = false;
                    return validateUser;
                }
                finally
                {
                    if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
                }
            }

            return validateUser;
        }

        // Sets the IsWebPayroll flag by checking whether the user_info table has the "PayNxNo" column.
        public void CheckIsPayrollNXDb()
        {
            DbDataReader myReader = null;
            myReader = CheckIsPayrollNXDb(myReader, 0);
        }

        /// <summary>
        /// The flag is reset to "False" first, so any failure leaves that value. It becomes "True"
        /// only when the query returns at least one row and the result has a PayNxNo column.
        /// Exceptions are swallowed and the closed reader is returned.
        /// </summary>
        private DbDataReader CheckIsPayrollNXDb(DbDataReader dr, int mCompId)
        {
            try
            {
                _isWebPayRollDB = Convert.ToString(false);

                SpineGlobal.GetCommand(ref mCmd1);
                StringBuilder sb = new StringBuilder();
                sb = new StringBuilder();
                sb.Append(" SELECT * FROM user_info ");
                // A compid of 0 or less queries without a WHERE clause.
                if (mCompId > 0)
                    sb.Append(" WHERE compid=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if (mCompId > 0)
                {
                    mCmd1.Parameters.Add("@compid", OleDbType.Integer);
                    mCmd1.Parameters["@compid"].Value = mCompId;
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        _isWebPayRollDB = SpineGlobal.isDataReaderColumnExists(dr, "PayNxNo").ToString();
                    }
                    dr.Close();
                }
                return dr;
            }
            catch (Exception e)
            {
            }
            finally
            {
                if (dr != null) if (!dr.IsClosed) dr.Close();
            }
            return dr;
        }


        /// <summary>
        /// Checks credentials only. It returns true when any joined Empinfo/EmpUserLogin row
        /// matches the login text as code or e-mail together with the encoded password, whatever
        /// the webflag. Profile fields are left untouched, and any exception returns false.
        /// </summary>
        public bool ValidateUser(string tempUserCode, string tempPass)
        {
            sb = new StringBuilder();
            DbDataReader tempRs = null;
            bool mFlag = false;
            try
            {
                sb.Append(" Select emp_name, EmpUserLogin.emp_code, UserInst, webflag ");
                sb.Append(" from Empinfo, EmpUserLogin ");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                        {
                            sb.Append(" WITH (NOLOCK) ");
                            break;
                        }

                    default:
                        {
                            break;
                        }

                }
                sb.Append(" where Empinfo.emp_code = EmpUserLogin.emp_code ");
                sb.Append(" and (emp_t_code = ? or Email = ?) and webpass= ? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empTcode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Email", OleDbType.VarChar);
                mCmd1.Parameters.Add("@password", OleDbType.VarWChar);
                mCmd1.Parameters["@empTcode"].Value = tempUserCode;
                mCmd1.Parameters["@Email"].Value = tempUserCode;
                mCmd1.Parameters["@password"].Value = EnCodePwd(tempPass, 27);  // To avoid error enc code
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows)
                    mFlag = true;
                else
                {
                    mFlag = false;
                }
                tempRs.Close();
                return mFlag;
            }
            catch (Exception e)
            {
                Exception err = e;
                return false;
            }
            finally
            {
                if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
            }
        }

        /// <summary>
        /// Decides whether sessionid may be used by empCode in company compCodeSession. A stored
        /// session is refused only when its owner's code and e-mail both differ from empCode,
        /// case-insensitively, and the company codes also differ. An unknown session is refused
        /// only when the company codes differ. Example: a session held by "E1", empCode "E2" and
        /// both company codes "C1" gives true, because the company condition is false.
        /// </summary>
        public bool CheckCurrentSession(ref string ErrorMsg, string sessionid, string empCode, string compCodeSession)
        {
            DbDataReader tempRs = null;
            bool IsActive = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                        {
                            mCmd1.CommandText = " Select UserInst, emp_t_code, Email from Empinfo, EmpUserLogin WITH (NOLOCK) where Empinfo.emp_code = EmpUserLogin.emp_code and UserInst = ? ";
                            break;
                        }

                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE:
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL:
                        {
                            mCmd1.CommandText = " Select UserInst, emp_t_code, Email from Empinfo, EmpUserLogin where Empinfo.emp_code = EmpUserLogin.emp_code and UserInst = ? ";
                            break;
                        }

                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@userkey", OleDbType.VarChar);
                mCmd1.Parameters["@userkey"].Value = sessionid;
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows == true)
                {
                    tempRs.Read();
                    // empCode ?? "" keeps ToUpper from failing on null, and NULL emp_t_code or
                    // Email become empty text through Convert.ToString.
                    if (Convert.ToString(tempRs["emp_t_code"]).ToUpper() != Convert.ToString(empCode ?? "").ToUpper() & Convert.ToString(tempRs["Email"]).ToUpper() != Convert.ToString(empCode ?? "").ToUpper() & compCodeSession != mCompanyCode)
                    {
                        ErrorMsg = "Current Session is already in use. Open new window of the browser and try again.";
                        IsActive = false;
                    }
                    else
                    {
                        IsActive = true;
                    }
                }
                else if (compCodeSession != mCompanyCode)
                {
                    ErrorMsg = "Current Session is already in use. Open new window of the browser and try again.";
                    IsActive = false;
                }
                else
                {
                    IsActive = true;
                }

                tempRs.Close();


                return IsActive;
            }
            catch (OleDbException e)
            {
                OleDbException err = e;
                if (err.ErrorCode == -2147217904)
                    ErrorMsg = "Incorrect Data.\r\nPlease contact your administrator." + Information.Err().Description + " " + err.Message;
                else if (err.ErrorCode == -2147467259)
                    ErrorMsg = "Unable to connect database.Database file may be used by some other user." + Information.Err().Description + " " + err.Message;
                else if (err.ErrorCode == -2147217843)
                    ErrorMsg = "* User may not have appropriate permission/rights to access database." + Information.Err().Description + " " + err.Message;
                else
                {
                    // Unlike ValidateUser, an unmapped OLE DB error code still copies err.Message
                    // into ErrorMsg.
                    ErrorMsg = err.Message;
                }
                return false;
            }
            catch (Exception e)
            {
                Exception err = e;
                ErrorMsg = Information.Err().Description;
                return false;
            }
            finally
            {
                if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
            }
        }

        /// <summary>
        /// Compares mCurrentVersion with WebVersion from the first user_info row as exact,
        /// case-sensitive text. A mismatch returns false without a message, and a missing row sets
        /// "Web version definition not found.".
        /// </summary>
        public bool ValidateWebVersion(string mCurrentVersion, ref string ErrorMsg)
        {
            bool CheckWebVersion;
            DbDataReader tempRs = null;
            bool bCheck = false;


            // With no provider the method falls through to the final return with false.
            if (string.IsNullOrEmpty(mProvider))
            {
                ErrorMsg = "Control database can not be connected.Contact Vendor.";
                CheckWebVersion = false;
            }
            else
            {
                sb = new StringBuilder();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select WebVersion from user_info");
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (tempRs.HasRows)
                    {
                        tempRs.Read();
                        // tempRs[0] + "" turns NULL into "", so an empty mCurrentVersion matches a
                        // NULL WebVersion.
                        if (Convert.ToString(tempRs[0] + "") == mCurrentVersion)
                            bCheck = true;
                        else
                        {
                            bCheck = false;
                        }
                    }
                    else
                    {
                        ErrorMsg = "Web version definition not found.";
                        bCheck = false;
                    }
                    tempRs.Close();
                    CheckWebVersion = bCheck;
                    return CheckWebVersion;
                }
                catch (OleDbException e)
                {
                    OleDbException err = e;
                    if (err.ErrorCode == -2147217904)
                        ErrorMsg = "Incorrect Data.\r\nPlease contact your administrator." + Information.Err().Description + " " + err.Message;
                    else if (err.ErrorCode == -2147467259)
                        ErrorMsg = "Unable to connect database.Database file may be used by some other user." + Information.Err().Description + " " + err.Message;
                    else if (err.ErrorCode == -2147217843)
                        ErrorMsg = "* User may not have appropriate permission/rights to access database." + Information.Err().Description + " " + err.Message;
                    else
                    {
                        ErrorMsg = err.Message;
                    }
                    CheckWebVersion = false;
                    return CheckWebVersion;
                }
                catch (Exception e)
                {
                    Exception err = e;
                    ErrorMsg = Information.Err().Description;
                    CheckWebVersion = false;
                    return CheckWebVersion;
                }
                finally
                {
                    if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
                }
            }

            return CheckWebVersion;
        }

        /// <summary>
        /// Returns true when the employee must change the password now: on first login when the
        /// policy requires it, or when expiry is enabled and the password is flagged or old enough.
        /// Disabled policies, an unknown emp_t_code and any exception give false.
        /// </summary>
        public bool ValidateForFirstLogin(string ErrorMsg)
        {
            bool ValidateForFirstLogin;
            DbDataReader tempRs = null;
            bool bCheck = true;

            sb = new StringBuilder();
            Passwordpolicies myPasswordPolicies = new Passwordpolicies(mProvider);
            myPasswordPolicies.CompanyCode = mCompanyCode;
            myPasswordPolicies.EmpCode = Empcode;
            myPasswordPolicies.GetSetupValue();
            myPasswordPolicies.EmpCode = mEmpCode;
            // SetPassPolicies false means the policies are off, so no change is forced.
            if (!myPasswordPolicies.SetPassPolicies)
            {
                return false;
            }
            try
            {
                sb.Remove(0, sb.Length);
                // The employee is looked up by mEmpTCode while the policies were loaded for
                // mEmpCode, so both must refer to the same person.
                sb.Append(" Select emp_name,emp_code,LstPassDt,FirstLogFlag,PassExpFlag from Empinfo where ");
                sb.Append(" emp_t_code= ? ");

                SpineGlobal.GetCommand(ref mCmd1);
                // CommandTimeout is in seconds, so this query may run for up to five minutes.
                mCmd1.CommandTimeout = 300;
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empTcode", OleDbType.VarChar);
                mCmd1.Parameters["@empTcode"].Value = mEmpTCode;

                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows)
                {
                    tempRs.Read();
                    // The non-short-circuit & and | evaluate every operand, so whenever the first
                    // branch fails LstPassDt is converted; a NULL value throws and the catch
                    // returns false. Example: PassExpiryDays 30 and a password set 30 days ago
                    // make DateAdd equal today; Compare returns 0, so the change is required from
                    // that day on.
                    if (tempRs["FirstLogFlag"].ToString() == "Y" & myPasswordPolicies.FirstLogChangePass)
                        bCheck = true;
                    else if (Convert.ToString(myPasswordPolicies.ChkPassExpiryDays ?? "") == "1" & myPasswordPolicies.PassExpiryDays > 0 & ((tempRs["PassExpFlag"].ToString() ?? "") == "Y" | DateTime.Compare(DateAndTime.DateAdd(DateInterval.Day, myPasswordPolicies.PassExpiryDays, Convert.ToDateTime(tempRs["LstPassDt"])), DateAndTime.Now.Date) <= 0))
                        bCheck = true;
                    else
                        bCheck = false;
                }
                else
                {
                    bCheck = false;
                }

                tempRs.Close();
                ValidateForFirstLogin = bCheck;
                return ValidateForFirstLogin;

            }
            catch (Exception e)
            {
                Exception err = e;
                ErrorMsg = Information.Err().Description;
                ValidateForFirstLogin = false;
                return ValidateForFirstLogin;
            }
            finally
            {
                if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
            }
        }

        /// <summary>
        /// Changes the password of mEmpCode. mCurrentPass must match the stored encoded webpass;
        /// then the Password property value is encoded and stored, both flags become 'N' and
        /// LstPassDt becomes today. The company name and employee name are then reloaded. A wrong
        /// current password or a missing employee returns false.
        /// </summary>
        public bool UpdateUser(string mCurrentPass, string ErrorMsg)
        {
            bool UpdateUser;
            DbDataReader tempRs = null;
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Remove(0, sb.Length);
                sb.Append(" Select webpass from empinfo Where emp_code=? and webpass=?");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empcode", OleDbType.Single);
                mCmd1.Parameters.Add("@password", OleDbType.VarWChar);
                mCmd1.Parameters["@empcode"].Value = mEmpCode;
                // mCurrentPass is encoded the same way as at login, so the stored text can be
                // compared directly.
                mCmd1.Parameters["@password"].Value = EnCodePwd(mCurrentPass, 27); // Enc code to avoid error
                mCmd1.CommandText = sb.ToString();
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Returning here leaves the reader for the finally block to close.
                if (tempRs.HasRows == false)
                {
                    UpdateUser = false;
                    return UpdateUser;
                }
                tempRs.Close();

                sb.Remove(0, sb.Length);
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE:
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SINGLE:
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                    case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL:
                        {
                            sb.Append(" Update empinfo set webpass=?, FirstLogFlag='N', PassExpFlag='N', LstPassDt=? where emp_code=?");
                            break;
                        }

                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@password", OleDbType.VarWChar);
                mCmd1.Parameters.Add("@LstPassDt", OleDbType.Date);
                mCmd1.Parameters.Add("@empcode", OleDbType.Single);
                // The new value comes from the Password property, so callers assign it before this
                // call.
                mCmd1.Parameters["@password"].Value = EnCodePwd(mPassword, 27); // To avoid error enc code
                // DateAndTime.Now.Date drops the time of day, so ValidateForFirstLogin counts
                // whole days from LstPassDt.
                mCmd1.Parameters["@LstPassDt"].Value = DateAndTime.Now.Date;
                mCmd1.Parameters["@empcode"].Value = mEmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


                sb.Remove(0, sb.Length);
                // Reads the first user_info row, with no compid filter.
                sb.Append(" Select com_name from user_info");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows)
                {
                    tempRs.Read();
                    mCompanyName = Convert.ToString(tempRs["com_name"] + "");
                }
                tempRs.Close();


                sb.Remove(0, sb.Length);
                sb.Append(" Select emp_name,emp_code from Empinfo where ");
                sb.Append(" emp_code= ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empcode", OleDbType.Single);
                mCmd1.Parameters["@empcode"].Value = mEmpCode;
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows)
                {
                    tempRs.Read();
                    mEmpName = tempRs["emp_name"].ToString();
                }
                else
                {
                    // This false comes after the password update has already run.
                    UpdateUser = false;
                    return UpdateUser;
                }
                tempRs.Close();
                UpdateUser = true;
                return UpdateUser;
            }
            catch (Exception e)
            {
                Exception err = e;
                ErrorMsg = Information.Err().Description;
                UpdateUser = false;
                return UpdateUser;
            }
            finally
            {
                if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
            }
        }

        /// <summary>
        /// Accepts a password only if it has at least one ASCII letter, one digit and one other
        /// character; anything outside A–Z, a–z and 0–9 counts as the third kind. Example: "abc123"
        /// fails with no third-kind character, "ab1!" passes, and an empty string fails because
        /// every count stays 0.
        /// </summary>
        public bool CheckPasswordStrength(string mPassword, string ErrorMsg)
        {
            int i;
            int numType1 = default;
            int numType2 = default;
            int numType3 = default;
            int strLen = Strings.Len(mPassword);
            for (i = 1; i <= strLen; i++)
            {
                // Codes 65–90 and 97–122 are A–Z and a–z, and 48–57 are 0–9. Strings.Mid is
                // 1-based, hence the loop from 1 to the length.
                if ((Strings.Asc(Strings.Mid(mPassword, i, 1)) >= 65 & Strings.Asc(Strings.Mid(mPassword, i, 1)) <= 90) | (Strings.Asc(Strings.Mid(mPassword, i, 1)) >= 97 & Strings.Asc(Strings.Mid(mPassword, i, 1)) <= 122))
                    numType1 = numType1 + 1; // Type 1 - Alphabets
                else if (Strings.Asc(Strings.Mid(mPassword, i, 1)) >= 48 & Strings.Asc(Strings.Mid(mPassword, i, 1)) <= 57)
                    numType2 = numType2 + 1; // Type 2 - Numbers
                else
                {
                    numType3 = numType3 + 1; // Type 3 - Combination of Alphanumberic and special characters
                }
            }
            if (numType1 == 0 | numType2 == 0 | numType3 == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Assigns ConnectorType to the factory's static dbType, where it remains after this call,
        /// then builds objDBAdmin from SpineGlobal.GAdminProvider.
        /// </summary>
        public void GetAdminConnection(int ConnectorType)
        {
            SpineOLEDB oDB = new SpineOLEDB();
            SpineDBCommon.Factory.SpineDatabaseFactory.dbType = ConnectorType;
            objDBAdmin = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(SpineGlobal.GAdminProvider);
        }

        /// <summary>
        /// Adds an "I" entry with OfficeWork "L" for mEmpCode unless attendence already has a row
        /// whose Dt equals the value from getDateTimeNow. The serial number comes from
        /// DbCommon.GetMaxID, and all errors are swallowed.
        /// </summary>
        private void MarkDailyAtten()
        {

            OleDbCommand cmd = default;

            DbDataReader tempRs = null;
            bool mFlag = false;
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                sb = new StringBuilder();
                sb.Append("Select Dt,emp_code from attendence Where emp_code=? And Dt=?");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@emp_code", OleDbType.Integer);
                cmd.Parameters.Add("@Dt", OleDbType.Date);
                cmd.Parameters["@emp_code"].Value = mEmpCode;
                cmd.Parameters["@Dt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                tempRs = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                if (tempRs.HasRows == true) mFlag = true;

                tempRs.Close();
                if (mFlag == false)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Insert into attendence ");
                    sb.Append(" (srno,emp_code,Dt,In_Out,Entry_Time,OfficeWork)");
                    sb.Append(" Values ( ?, ?, ?, ?, ?, ?) ");
                    cmd.CommandText = sb.ToString();
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@srno", OleDbType.Integer);
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer);
                    cmd.Parameters.Add("@Dt", OleDbType.DBDate);
                    cmd.Parameters.Add("@In_Out", OleDbType.VarChar);
                    cmd.Parameters.Add("@Entry_Time", OleDbType.DBTime);
                    cmd.Parameters.Add("@OfficeWork", OleDbType.VarChar);
                    cmd.Parameters["@srno"].Value = DbCommon.GetMaxID("attendence", "srno", mProvider);
                    cmd.Parameters["@emp_code"].Value = mEmpCode;
                    cmd.Parameters["@Dt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    cmd.Parameters["@In_Out"].Value = "I";
                    cmd.Parameters["@Entry_Time"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    cmd.Parameters["@OfficeWork"].Value = "L";
                    objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
            }
        }

        /// <summary>
        /// Turns a dash-separated list of character codes back into text, reversing EncryptPass:
        /// "72-105" gives "Hi". An empty string gives "", and a part that is not a number makes
        /// Convert.ToInt32 throw to the caller.
        /// </summary>
        public string DecryptPass(string password)
        {

            string[] strArr = Strings.Split(password, "-", -1, CompareMethod.Binary);
            string strPass = "";
            if (Information.UBound(strArr, 1) >= 0 & password != "")
            {
                long intIndex;
                int loopTo = Information.UBound(strArr, 1);
                for (intIndex = 0L; intIndex <= loopTo; intIndex++)
                    strPass = strPass + Convert.ToString(Strings.Chr(Convert.ToInt32(strArr[intIndex])));
            }
            return strPass;
        }

        /// <summary>
        /// Writes each character's code followed by a dash, then drops the last dash: "Hi" gives
        /// "72-105". For an empty password the length passed to Strings.Left is -1, which that
        /// function rejects with an ArgumentException.
        /// </summary>
        public string EncryptPass(string password)
        {

            string strPass = "";
            long intIndex;
            int loopTo = Strings.Len(password) - 1;
            for (intIndex = 0L; intIndex <= loopTo; intIndex++)
                strPass = strPass + Convert.ToString(Strings.Asc(Strings.Mid(password, (int)(intIndex + 1L), 1))) + "-";
            return Strings.Left(strPass, Strings.Len(strPass) - 1);
        }

        // Checking whether user is webpayroll user or not

        public bool ValidatePayrollUser(ref object ErrorMsg)
        {
            DbDataReader tempRs = null;
            if (string.IsNullOrEmpty(mProvider))
            {
                return false;
            }
            sb = new StringBuilder();
            try
            {
                if (mAdditionalCols) SpineGlobal.GSpinePayColNo = SpineGlobal.SpinePayColNo.iCol100;
                if (mAdditionalCols150) SpineGlobal.GSpinePayColNo = SpineGlobal.SpinePayColNo.iCol150;
                sb.Remove(0, sb.Length);
                // The users table has its own password column, compared after the same EnCodePwd
                // encoding used for employees.
                sb.Append(" Select * from users where IsWebUser=1 And ");
                sb.Append(" user_name = ? and password= ?");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@user_name", OleDbType.VarChar);
                mCmd1.Parameters.Add("@password", OleDbType.VarChar);
                mCmd1.Parameters["@user_name"].Value = mEmpTCode;
                mCmd1.Parameters["@password"].Value = EnCodePwd(mPassword, 27); // To avoid error enc code
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows)
                {
                    tempRs.Read();
                    // Example: user_name "admin" gives EmpName "admin-Administrator".
                    mEmpName = Convert.ToString(tempRs["user_name"] + "" + "-Administrator");
                    mEmpCode = Convert.ToInt32(tempRs["user_code"]);
                    mUserType = "2";
                    HRUserSetup.TaxSetUp m_objUserSetup = new HRUserSetup.TaxSetUp(mProvider);
                }
                else
                {
                    return false;
                }
                tempRs.Close();

                mCmd1.CommandText = " Select com_name from user_info";
                mCmd1.Parameters.Clear();
                tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (tempRs.HasRows)
                {
                    tempRs.Read();
                    mCompanyName = Convert.ToString(tempRs["com_name"] + "");
                }
                tempRs.Close();

                // If user_info has no PayNxNo column the query fails, the inner catch swallows the
                // error and the flag stays "False"; the login still returns true.
                try
                {
                    _isWebPayRollDB = Convert.ToString(false);

                    mCmd1.CommandText = " Select PayNxNo from user_info ";
                    mCmd1.Parameters.Clear();
                    tempRs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (tempRs != null)
                    {
                        if (tempRs.HasRows == true)
                        {
                            tempRs.Read();
                            _isWebPayRollDB = Convert.ToString(true);
                        }

                        tempRs.Close();
                    }


                }
                catch (Exception ex)
                {
                }
                finally
                {
                    if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
                }

                return true;
            }
            catch (OleDbException e)
            {
                OleDbException err = e;
                // Only two OLE DB codes get a message here; any other leaves ErrorMsg as passed
                // in.
                if (err.ErrorCode == -2147217904)
                    ErrorMsg = "Incorrect Data.\r\nPlease contact your vendor." + Information.Err().Description + " " + err.Message;
                else if (err.ErrorCode == -2147467259)
                    ErrorMsg = "Unable to connect database.Database file may be used by some other user." + Information.Err().Description + " " + err.Message;
                return false;
            }
            catch (Exception e)
            {
                Exception err = e;
                ErrorMsg = Information.Err().Description;
                return false;
            }
            finally
            {
                if (tempRs != null) if (!tempRs.IsClosed) tempRs.Close();
            }
        }

        // To check whether user is exit or not, before checking login information
        public int ValidateUserIdentity(string empTCode)
        {
            // Returns 0 when emp_t_code is unknown; otherwise it records one more failed attempt
            // and returns the new count. Example: a stored count of 2 becomes 3 and 3 is returned,
            // while an employee without a UserPassCnt row gets one with count 1 and 1 is returned.
            // The employee's emp_code is left in mEmpCode.
            int result;
            DbDataReader rs = null;
            int myEmpCount = 0;
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select emp_code from empinfo where emp_t_code = ? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar);
                mCmd1.Parameters["@emp_t_code"].Value = empTCode;
                rs = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (rs.HasRows)
                {
                    rs.Read();
                    // If several employees share the code, only the first row read is used.
                    mEmpCode = Convert.ToInt32(rs["emp_code"]);
                }
                else
                {
                    result = 0;
                    return result;
                }
                rs.Close();

                // emp_code 0 is treated as no employee, so no attempt is recorded for it.
                if (mEmpCode != 0) UpdateUserAttempt(mEmpCode, ref myEmpCount);

                result = myEmpCount;
                return result;
            }
            catch (OleDbException e)
            {
                OleDbException err = e;
                result = myEmpCount;
                return result;
            }
            catch (Exception e)
            {
                Exception err = e;
                result = myEmpCount;
                return result;
            }
            finally
            {
                if (rs != null) if (!rs.IsClosed) rs.Close();
            }
        }

        // To update Employee login attempts
        private void UpdateUserAttempt(int empCode, ref int userCount)
        {
            // emp_code stays 0 when UserPassCnt has no row, and that zero selects the insert
            // branch. userCount starts from the stored value and rises by one only when exactly
            // one row is affected, so it tracks the table. Errors are swallowed and leave it as
            // read.
            DbDataReader dr = null;
            sb = new StringBuilder();
            int emp_code = default;
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select emp_code, userCount from UserPassCnt ");
                sb.Append(" where emp_code = ? ");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = empCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    emp_code = Convert.ToInt32(dr["emp_code"]);
                    userCount = Convert.ToInt32(dr["userCount"]);
                }

                dr.Close();
                if (emp_code == 0)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" insert into UserPassCnt (userCount, FirstLoginComp, emp_code)  ");
                    sb.Append(" Values (?, ?, ?) ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@userCount", OleDbType.Integer);
                    mCmd1.Parameters.Add("@FirstLoginComp", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@userCount"].Value = 1;
                    mCmd1.Parameters["@FirstLoginComp"].Value = 0;
                    mCmd1.Parameters["@emp_code"].Value = empCode;
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Update UserPassCnt Set userCount = userCount + 1  ");
                    sb.Append(" Where emp_code = ? ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = empCode;
                }

                mCmd1.CommandText = sb.ToString();
                int intReturn = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                if (intReturn == 1)
                    userCount = userCount + 1;
            }
            catch (Exception e)
            {
            }
            finally
            {
                if (dr != null) if (!dr.IsClosed) dr.Close();
            }
        }

        // To check employee login is copmleted 
        private bool FirstLoginCompleted(int empCode, bool IsCompleted)
        {
            // Makes sure a UserPassCnt row exists. A new row always starts with userCount 1 and
            // FirstLoginComp 0, even when IsCompleted is true; an existing row gets FirstLoginComp
            // 1 or 0 from IsCompleted. Returns false on any exception.
            bool result;
            int emp_code = default;
            DbDataReader dr = null;
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select emp_code, FirstLoginComp from UserPassCnt ");
                sb.Append(" where emp_code = ? ");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = empCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    emp_code = Convert.ToInt32(dr["emp_code"]);
                }

                dr.Close();
                if (emp_code == 0)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" insert into UserPassCnt (userCount, FirstLoginComp, emp_code)  ");
                    sb.Append(" Values (?, ?, ?) ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@userCount", OleDbType.Integer);
                    mCmd1.Parameters.Add("@FirstLoginComp", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@userCount"].Value = 1;
                    mCmd1.Parameters["@FirstLoginComp"].Value = 0;
                    mCmd1.Parameters["@emp_code"].Value = empCode;
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Update UserPassCnt Set FirstLoginComp = ? ");
                    sb.Append(" Where emp_code = ? ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@FirstLoginComp", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@FirstLoginComp"].Value = IsCompleted ? 1 : 0;
                    mCmd1.Parameters["@emp_code"].Value = empCode;
                }

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                result = true;
                return result;
            }
            catch (OleDbException e)
            {
                OleDbException err = e;
                result = false;
                return result;
            }
            catch (Exception e)
            {
                Exception err = e;
                result = false;
                return result;
            }
            finally
            {
                if (dr != null) if (!dr.IsClosed) dr.Close();
            }
        }

        // Updates employee session id in db to track user concurrently with same emp code
        public void UpdateSessionID(int mEmpCode, string mSessionId, string mProvider, bool mPayUser = false)
        {
            // mPayUser true updates Users.userkey by user_code; otherwise it updates
            // EmpUserLogin.UserInst by emp_code. The parameters hide the fields of the same names,
            // and errors are swallowed.
            OleDbCommand cmd = default;
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                if (mPayUser)
                    cmd.CommandText = "Update Users set userkey=? Where user_code=? ";
                else
                    cmd.CommandText = "Update EmpUserLogin set UserInst=? Where emp_code=? ";
                cmd.Parameters.Clear();
                // Both statements have their two placeholders in the same order, so the same
                // parameter names serve the Users update too.
                cmd.Parameters.Add("@userkey", OleDbType.VarChar);
                cmd.Parameters.Add("@emp_code", OleDbType.Integer);
                cmd.Parameters["@userkey"].Value = mSessionId;
                cmd.Parameters["@emp_code"].Value = mEmpCode;
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            }
            catch (Exception e)
            {
                Exception err = e;
            }
        }

        // This function is used to change active status of employee for he/she is not having any active user account            
        public void UpdateUserAccount(int mEmpCode, byte flagVal)
        {
            // Sets Empinfo.WebFlag. ValidateUser accepts 1, treats 0 as insufficient rights unless
            // the code-of-conduct setting is "Y", and reports 2 as terminated. Errors are
            // swallowed.
            OleDbCommand cmd = default;
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                cmd.CommandText = "Update Empinfo set WebFlag=? Where emp_code=? ";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@WebFlag", OleDbType.TinyInt);
                cmd.Parameters.Add("@emp_code", OleDbType.Integer);
                cmd.Parameters["@WebFlag"].Value = flagVal;
                cmd.Parameters["@emp_code"].Value = mEmpCode;
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            }
            catch (Exception e)
            {
                Exception err = e;
            }
        }

        /// <summary>
        /// Lists CompanyCode values from ServerInfo through a new connection on
        /// SpineGlobal.GAdminProvider. On an exception it returns the DataSet held at that moment,
        /// possibly the empty one created at the start; if ExecDataSet returns null, the method
        /// returns null.
        /// </summary>
        public DataSet GetCompanyCodeList()
        {
            DataSet RSet = default;
            OleDbCommand cmd = default;
            DataSet ds = new DataSet();
            SpineDBCommon.Interface.IDatabase DB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(SpineGlobal.GAdminProvider);
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                cmd.CommandText = "Select CompanyCode from ServerInfo order by CompanyCode ";
                ds = DB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                if (!Information.IsNothing(ds))
                    RSet = ds;
            }
            catch (Exception e)
            {
                Exception err = e;
                RSet = ds;
            }
            return RSet;
        }
        // For encoding and decoding the code
        public string EnCodePwd(string mPwd, byte uCode)
        {
            // Shifts each character of mPwd by 21, the value of Math.Round(21.08). For an even
            // length, odd positions go up and even positions down; for an odd length the
            // directions swap. Example: "ab" has even length, so 97+21=118 'v' and 98-21=77 'M',
            // giving "vM". Any other uCode returns mPwd unchanged, and a result outside 0–255
            // makes Convert.ToByte throw.
            string EncodeStr;
            byte code;
            int i;
            i = 1;
            EncodeStr = "";
            if (uCode == 27)    // This code is used for password so code is fixed-27
            {
                if (Strings.Len(mPwd) > 0)
                {
                    while (!(i > Strings.Len(mPwd)))
                    {
                        // The first factor is -1 at even positions i and the second is +1 for even
                        // lengths; their product gives the sign of the 21 for this character.
                        code = Convert.ToByte(Strings.Asc(Strings.Mid(mPwd, i, 1)) + (Math.Round(21.08) * (i / 2d == Conversion.Int(i / 2d) ? -1 : 1) * (Strings.Len(mPwd) / 2d == Conversion.Int(Strings.Len(mPwd) / 2d) ? 1 : -1)));
                        EncodeStr = EncodeStr + Convert.ToString(Strings.Chr(code));
                        i = i + 1;
                    }
                }
            }
            else
            {
                EncodeStr = mPwd;
            }
            return EncodeStr;
        }

        public string dCodePwd(string mPwd, byte uCode)
        {
            // Reverses EnCodePwd for uCode 27. Encoding keeps the length, so the same parity rules
            // select the opposite shift. Example: "vM" gives 118-21=97 'a' and 77+21=98 'b', back
            // to "ab".
            string DecodeStr;
            byte code;
            int i;
            i = 1;
            DecodeStr = "";
            if (uCode == 27)    // This code is used for password so code is fixed-27
            {
                if (Strings.Len(mPwd) > 0)
                {
                    while (!(i > Strings.Len(mPwd)))
                    {
                        code = Convert.ToByte(Strings.Asc(Strings.Mid(mPwd, i, 1)) - (Math.Round(21.08) * (i / 2d == Conversion.Int(i / 2d) ? 1 : -1) * (Strings.Len(mPwd) / 2d == Conversion.Int(Strings.Len(mPwd) / 2d) ? -1 : 1)));
                        DecodeStr = DecodeStr + Convert.ToString(Strings.Chr(code));
                        i = i + 1;
                    }
                }
            }
            else
            {
                DecodeStr = mPwd;
            }
            return DecodeStr;
        }
        public void SetGradeBranchRights(int usercode)
        {
            // Reads the Rights row for usercode and rewrites the grade, branch and Empinfo
            // filters. GradeAllow "A" with a list builds an IN filter, and "D" with a deny list
            // builds NOT IN; BranchAllow works the same way. When both a grade rule and a branch
            // rule apply, the branch assignment replaces g_CheckEmpInfo, which then carries only
            // the branch condition. No row, or an exception, leaves the fragments as they were.
            OleDbCommand cmd = default;
            DbDataReader Rs = null;
            DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                sb = new StringBuilder();
                sb.Append(" Select GradeAllow,BranchAllow,GradeAllowList, ");
                sb.Append(" GradeDenyList , BranchAllowList, BranchDenyList,TanID ");
                sb.Append(" From Rights Where user_code = ? ");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@user_code", OleDbType.Integer);
                cmd.Parameters["@user_code"].Value = usercode;
                Rs = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                if (Rs.HasRows == true)
                {
                    Rs.Read();
                    // Each rule needs a non-empty list; a rule with an empty list leaves the
                    // previous fragment in place.
                    if (Convert.ToString(Rs["GradeAllow"] + "") == "A" & Rs["GradeAllowList"].ToString().Length > 0)
                    {
                        // The stored list is formatted by GetInStringPara before it goes inside IN
                        // (...).
                        g_CheckGrade = " grade in (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["GradeAllowList"].ToString()) + ") ";
                        g_CheckEmpInfo = "  empinfo.gr_code in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["GradeAllowList"].ToString()) + ") ";
                    }

                    if (Convert.ToString(Rs["GradeAllow"] + "") == "D" & Rs["GradeDenyList"].ToString().Length > 0)
                    {
                        g_CheckGrade = " grade not in (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["GradeDenyList"].ToString()) + ") ";
                        g_CheckEmpInfo = "  empinfo.gr_code not in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["GradeDenyList"].ToString()) + ") ";
                    }

                    if (Convert.ToString(Rs["BranchAllow"] + "") == "A" & Rs["BranchAllowList"].ToString().Length > 0)
                    {
                        g_CheckBranch = " branch in (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["BranchAllowList"].ToString()) + ")";
                        g_CheckEmpInfo = "  empinfo.br_code in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["BranchAllowList"].ToString()) + ") ";
                    }

                    if (Convert.ToString(Rs["BranchAllow"] + "") == "D" & Rs["BranchDenyList"].ToString().Length > 0)
                    {
                        g_CheckBranch = " branch not in (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["BranchDenyList"].ToString()) + ") ";
                        g_CheckEmpInfo = "  empinfo.br_code not in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Rs["BranchDenyList"].ToString()) + ") ";
                    }
                }

                Rs.Close();
            }
            catch (Exception e)
            {
                Exception err = e;
            }
            finally
            {
                if (Rs != null) if (!Rs.IsClosed) Rs.Close();
            }
        }

        public void SetRoleWiseRights(int empcode)
        {
            // Rebuilds the role filters for empcode from EmpWebPersonalize. The _ALL fragments are
            // reset on each call, but a single-dimension fragment is overwritten only when its
            // column is non-empty and otherwise keeps its earlier value. Example on SQL Server
            // with RestrictGR set and RestrictDIV "3,4": g_Restrict_role_ALL becomes " 1=1 ", then
            // the gr_code NOT IN condition, then " and  empinfo.DivisionId NOT in  (3,4) ".
            OleDbCommand cmd = default;
            DbDataReader Rs = null;
            DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                sb = new StringBuilder();
                sb.Append(" Select * From EmpWebPersonalize Where Emp_code = ? ");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@emp_code", OleDbType.Integer);
                cmd.Parameters["@emp_code"].Value = empcode;
                Rs = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                // Resetting before the read keeps the _ALL fragments from growing across repeated
                // calls.
                g_Restrict_role_ALL = " 1=1 ";
                g_Allow_role_ALL = " 1=1 ";

                if (Rs.HasRows == true)
                {
                    Rs.Read();
                    // Grade, branch and department are filtered only for SQL Server, MySQL and
                    // Oracle, and any other database type skips these three. Oracle compares the
                    // columns after trim(both ' ' FROM ...).
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL:
                            {
                                if (Convert.ToString(Rs["RestrictGR"] + "").Length > 0)
                                {
                                    g_Restrict_role_GR = "  empinfo.gr_code NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictGR"] + "")) + ") ";
                                    g_Restrict_role_ALL = g_Restrict_role_ALL + " and  empinfo.gr_code NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictGR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["RestrictBR"] + "").Length > 0)
                                {
                                    g_Restrict_role_BR = "  empinfo.br_code NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictBR"] + "")) + ") ";
                                    g_Restrict_role_ALL = g_Restrict_role_ALL + " and  empinfo.br_code NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictBR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["RestrictDEPT"] + "").Length > 0)
                                {
                                    g_Restrict_role_DEPT = "  empinfo.dept NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictDEPT"] + "")) + ") ";
                                    g_Restrict_role_ALL = g_Restrict_role_ALL + " and  empinfo.dept NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictDEPT"] + "")) + ") ";
                                }

                                break;
                            }

                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE:
                            {
                                if (Convert.ToString(Rs["RestrictGR"] + "").Length > 0)
                                {
                                    g_Restrict_role_GR = "  trim(both ' ' FROM empinfo.gr_code) NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictGR"] + "")) + ") ";
                                    g_Restrict_role_ALL = g_Restrict_role_ALL + " and  trim(both ' ' FROM empinfo.gr_code) NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictGR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["RestrictBR"] + "").Length > 0)
                                {
                                    g_Restrict_role_BR = "  trim(both ' ' FROM empinfo.br_code) NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictBR"] + "")) + ") ";
                                    g_Restrict_role_ALL = g_Restrict_role_ALL + " and  trim(both ' ' FROM empinfo.br_code) NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictBR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["RestrictDEPT"] + "").Length > 0)
                                {
                                    g_Restrict_role_DEPT = "  trim(both ' ' FROM empinfo.dept) NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictDEPT"] + "")) + ") ";
                                    g_Restrict_role_ALL = g_Restrict_role_ALL + " and  trim(both ' ' FROM empinfo.dept) NOT in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["RestrictDEPT"] + "")) + ") ";
                                }

                                break;
                            }
                    }
                    // Division, group, unit and category lists go in as stored, without
                    // GetInStringPara, so the stored text must already be a valid IN list.
                    if (Convert.ToString(Rs["RestrictDIV"] + "").Length > 0)
                    {
                        g_Restrict_role_DIV = "  empinfo.DivisionId NOT in  (" + Convert.ToString(Rs["RestrictDIV"] + "") + ") ";
                        g_Restrict_role_ALL = g_Restrict_role_ALL + " and  empinfo.DivisionId NOT in  (" + Convert.ToString(Rs["RestrictDIV"] + "") + ") ";
                    }

                    if (Convert.ToString(Rs["RestrictGRP"] + "").Length > 0)
                    {
                        g_Restrict_role_GRP = "  empinfo.GroupId NOT in  (" + Convert.ToString(Rs["RestrictGRP"] + "") + ") ";
                        g_Restrict_role_ALL = g_Restrict_role_ALL + " and  empinfo.GroupId NOT in  (" + Convert.ToString(Rs["RestrictGRP"] + "") + ") ";
                    }

                    if (Convert.ToString(Rs["RestrictUNIT"] + "").Length > 0)
                    {
                        g_Restrict_role_UNIT = "  empinfo.UnitID NOT in  (" + Convert.ToString(Rs["RestrictUNIT"] + "") + ") ";
                        g_Restrict_role_ALL = g_Restrict_role_ALL + " and  empinfo.UnitID NOT in  (" + Convert.ToString(Rs["RestrictUNIT"] + "") + ") ";
                    }

                    if (Convert.ToString(Rs["RestrictCAT"] + "").Length > 0)
                    {
                        g_Restrict_role_CAT = "  empinfo.CategoryID NOT in  (" + Convert.ToString(Rs["RestrictCAT"] + "") + ") ";
                        g_Restrict_role_ALL = g_Restrict_role_ALL + " and empinfo.CategoryID NOT in  (" + Convert.ToString(Rs["RestrictCAT"] + "") + ") ";
                    }


                    // The allow lists use the same per-database split as the restrict lists above.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_SQLSERVER:
                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_MYSQL:
                            {
                                if (Convert.ToString(Rs["AllowGR"] + "").Length > 0)
                                {
                                    g_Allow_role_GR = "  empinfo.gr_code in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowGR"] + "")) + ") ";
                                    g_Allow_role_ALL = g_Allow_role_ALL + " and  empinfo.gr_code in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowGR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["AllowBR"] + "").Length > 0)
                                {
                                    g_Allow_role_BR = "  empinfo.br_code in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowBR"] + "")) + ") ";
                                    g_Allow_role_ALL = g_Allow_role_ALL + " and  empinfo.br_code in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowBR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["AllowDEPT"] + "").Length > 0)
                                {
                                    g_Allow_role_DEPT = "  empinfo.dept in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowDEPT"] + "")) + ") ";
                                    g_Allow_role_ALL = g_Allow_role_ALL + " and  empinfo.dept in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowDEPT"] + "")) + ") ";
                                }

                                break;
                            }

                        case (int)WebConnection.SpineGlobal.DatabaseType.DBTYPE_ORACLE:
                            {
                                if (Convert.ToString(Rs["AllowGR"] + "").Length > 0)
                                {
                                    g_Allow_role_GR = "  trim(both ' ' FROM empinfo.gr_code) in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowGR"] + "")) + ") ";
                                    g_Allow_role_ALL = g_Allow_role_ALL + " and  trim(both ' ' FROM empinfo.gr_code) in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowGR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["AllowBR"] + "").Length > 0)
                                {
                                    g_Allow_role_BR = "  trim(both ' ' FROM empinfo.br_code) in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowBR"] + "")) + ") ";
                                    g_Allow_role_ALL = g_Allow_role_ALL + " and  trim(both ' ' FROM empinfo.br_code) in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowBR"] + "")) + ") ";
                                }

                                if (Convert.ToString(Rs["AllowDEPT"] + "").Length > 0)
                                {
                                    g_Allow_role_DEPT = "  trim(both ' ' FROM empinfo.dept) in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowDEPT"] + "")) + ") ";
                                    g_Allow_role_ALL = g_Allow_role_ALL + " and  trim(both ' ' FROM empinfo.dept) in  (" + SpineCommon.GlobalFunctions.GetInStringPara(Convert.ToString(Rs["AllowDEPT"] + "")) + ") ";
                                }

                                break;
                            }
                    }

                    if (Convert.ToString(Rs["AllowDIV"] + "").Length > 0)
                    {
                        g_Allow_role_DIV = "  empinfo.DivisionId in  (" + Convert.ToString(Rs["AllowDIV"] + "") + ") ";
                        g_Allow_role_ALL = g_Allow_role_ALL + " and  empinfo.DivisionId in  (" + Convert.ToString(Rs["AllowDIV"] + "") + ") ";
                    }

                    if (Convert.ToString(Rs["AllowGRP"] + "").Length > 0)
                    {
                        g_Allow_role_GRP = "  empinfo.GroupId in  (" + Convert.ToString(Rs["AllowGRP"] + "") + ") ";
                        g_Allow_role_ALL = g_Allow_role_ALL + " and  empinfo.GroupId in  (" + Convert.ToString(Rs["AllowGRP"] + "") + ") ";
                    }

                    if (Convert.ToString(Rs["AllowUNIT"] + "").Length > 0)
                    {
                        g_Allow_role_UNIT = "  empinfo.UnitID in  (" + Convert.ToString(Rs["AllowUNIT"] + "") + ") ";
                        g_Allow_role_ALL = g_Allow_role_ALL + " and  empinfo.UnitID in  (" + Convert.ToString(Rs["AllowUNIT"] + "") + ") ";
                    }

                    if (Convert.ToString(Rs["AllowCAT"] + "").Length > 0)
                    {
                        g_Allow_role_CAT = "  empinfo.CategoryID in  (" + Convert.ToString(Rs["AllowCAT"] + "") + ") ";
                        g_Allow_role_ALL = g_Allow_role_ALL + " and empinfo.CategoryID in  (" + Convert.ToString(Rs["AllowCAT"] + "") + ") ";
                    }

                }
                Rs.Close();
            }
            catch (Exception e)
            {
                Exception err = e;
            }
            finally
            {
                if ((Rs != null) && (!Rs.IsClosed))
                {
                    Rs.Close();
                }
            }
        }
        // This function is useful to check if specified string is exist in a file or not
        public bool FindStringInFile(string Filename, string SearchString)
        {
            // Reads Filename line by line and returns true at the first line that contains
            // SearchString, compared case-sensitively. A missing file or read error returns false.
            bool returnResult;
            try
            {
                StreamReader sr = new StreamReader(Filename);
                while (!(sr.Peek() == -1))
                {
                    string txt = sr.ReadLine();
                    // InStr returns a 1-based position, or 0 when not found, so > 0 means the text
                    // appears anywhere on the line.
                    if (Strings.InStr(txt, SearchString, CompareMethod.Binary) > 0)
                    {
                        returnResult = true;
                        return returnResult;
                    }
                }
                sr.Close();
                returnResult = false;
            }
            catch (Exception e)
            {
                Exception err = e;
                returnResult = false;
            }
            return returnResult;
        }
        // to auto generate a voucher with nos and alphabet combination
        public object max_vouch(string ms_max)
        {
            // Increments the trailing digits of ms_max and keeps their zero padding. Example:
            // "INV007" has digits "007"; 7+1 keeps one digit, so two zeros stay: "INV008".
            // "INV009" rolls 9 to 10 and keeps one zero: "INV010". "A9" gives "A10", and a value
            // with no trailing digits, such as "ABC", gives "ABC1".
            string ls_max;
            int li_cnt;
            string ls_new;
            string ls_num = "";
            string ls_zero = "";
            ls_max = ms_max;
            string mid_;
            int loopTo = Strings.Len(ms_max);
            // Walks backwards from the last character and stops at the first non-digit, so digits
            // inside the prefix stay as text.
            for (li_cnt = loopTo; li_cnt >= 1; li_cnt += -1)
            {
                mid_ = Strings.Mid(ms_max, li_cnt, 1);
                if (Versioned.IsNumeric(mid_))
                    ls_num = mid_ + Strings.Trim(ls_num);
                else
                {
                    break;
                }
            }
            if (ls_num != "")
            {
                // True when adding one adds a digit, as in 9 to 10 or 99 to 100; one fewer padding
                // zero is then needed.
                if (Strings.Len(Convert.ToString(Conversion.Val(ls_num))) < Strings.Len(Convert.ToString(Conversion.Val(ls_num) + 1d)))
                {
                    if (Strings.Len(ls_num) != Strings.Len(Convert.ToString(Conversion.Val(ls_num))))
                    {
                        // Conversion.Str puts a leading space before positive numbers, hence the
                        // Trim before measuring the length.
                        ls_zero = Strings.StrDup(Strings.Len(ls_num) - Strings.Len(Strings.Trim(Conversion.Str(Conversion.Val(ls_num)))) - 1, "0");
                    }
                }
                else if (ls_num != "")
                {
                    ls_zero = Strings.StrDup(Strings.Len(ls_num) - Strings.Len(Strings.Trim(Conversion.Str(Conversion.Val(ls_num)))), "0");
                }
            }
            ls_new = Strings.Left(ms_max, Strings.Len(ms_max) - Strings.Len(Strings.Trim(ls_num)));
            if (ls_num != "")
                return ls_new + ls_zero + Convert.ToString(Conversion.Val(ls_num) + 1d);
            else
            {
                return ls_new + ls_zero + Conversion.Val(1);
            }
        }

        // Purpose : Check if past passwords are not being used for changing passwords.

        public bool ValidatePastPassword(string mCurrentPassword, string mNewPassword, int mEmp_Code, ref string mMsg)
        {

            // When the history policy is off, returns true without checks. Otherwise the current
            // password must match webpass, and the new one must not already appear in WebPassLog
            // for this employee. An accepted new password is logged at once, and the oldest entry
            // is removed when the count exceeds PasswordHistoryLen. empinfo.webpass itself is not
            // written. Any exception returns false with "Password not set.".
            DbDataReader myReader = null;
            try
            {
                object returnResult = true;
                // | evaluates both sides, so this passes when the new password is not blank or the
                // emp code is non-zero. A null mNewPassword throws here and ends in the catch.
                if (mNewPassword.Trim() != string.Empty | mEmp_Code != 0)
                {
                    Passwordpolicies m_objUserSetup = new Passwordpolicies(mProvider);
                    m_objUserSetup.GetSetupValue();
                    if (Convert.ToString(m_objUserSetup.PasswordHistory) == "Y")
                    {
                        SpineGlobal.GetCommand(ref mCmd1);
                        sb = new StringBuilder();
                        sb.Remove(0, sb.Length);
                        sb.Append(" SELECT webpass FROM empinfo ");
                        sb.Append(" WHERE emp_code = ? AND webpass = ? ");
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@webpass", OleDbType.VarWChar);
                        mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                        mCmd1.Parameters["@webpass"].Value = EnCodePwd(mCurrentPassword, 27);
                        mCmd1.CommandText = sb.ToString();
                        myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        if (myReader.HasRows)
                        {
                            myReader.Close();

                            // check whether the password exists in the password log
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT emp_code FROM WebPassLog ");
                            sb.Append(" WHERE emp_code = ? AND userpassword = ? ");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                            mCmd1.Parameters.Add("@userpassword", OleDbType.VarWChar);
                            mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                            // Log entries are stored encoded, the same way as webpass.
                            mCmd1.Parameters["@userpassword"].Value = EnCodePwd(mNewPassword, 27);
                            myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            // If found then return not valid
                            if (myReader.HasRows)
                            {
                                returnResult = false;
                                mMsg = "Password already exists.";
                                myReader.Close();
                            }
                            // If not found then save the new password
                            else
                            {
                                myReader.Close();

                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO WebPassLog(");
                                sb.Append("SrNo, emp_code, userpassword, update_dt");
                                sb.Append(") VALUES ( ?, ?, ?, ? )");
                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                                mCmd1.Parameters.Add("@userpassword", OleDbType.VarWChar);
                                mCmd1.Parameters.Add("@update_dt", OleDbType.Date);
                                mCmd1.Parameters["@SrNo"].Value = DbCommon.GetMaxID("WebPassLog", "SrNo", mProvider);
                                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                                mCmd1.Parameters["@userpassword"].Value = EnCodePwd(mNewPassword, 27);
                                mCmd1.Parameters["@update_dt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                                // check for number of old passwords in system.
                                // if entries are more than assign number of allowed old passwords then delete older ones

                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT COUNT(SrNo) FROM WebPassLog WHERE emp_code = ? ");
                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                                mCmd1.Parameters["@emp_code1"].Value = mEmp_Code;
                                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                                if (myReader.HasRows)
                                {
                                    myReader.Read();
                                    // At most one row is deleted per call. Example:
                                    // PasswordHistoryLen 3 with three logged entries; the insert
                                    // makes four, 4 > 3, so the entry with this employee's
                                    // smallest SrNo is removed and three remain.
                                    if (Convert.ToInt32((myReader[0] + "")) > m_objUserSetup.PasswordHistoryLen)
                                    {
                                        myReader.Close();
                                        sb.Remove(0, sb.Length);
                                        sb.Append("DELETE FROM WebPassLog ");
                                        sb.Append(" WHERE SrNo = (");
                                        sb.Append("SELECT MIN(SrNo) FROM WebPassLog WHERE emp_code = ? ");
                                        sb.Append(")");
                                        mCmd1.CommandText = sb.ToString();
                                        mCmd1.Parameters.Clear();
                                        mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                                        mCmd1.Parameters["@emp_code1"].Value = mEmp_Code;
                                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                                    }
                                }
                                if (!myReader.IsClosed) myReader.Close();
                                returnResult = true;
                            }
                        }
                        else
                        {
                            returnResult = false;
                            mMsg = " Current password is wrong";
                            myReader.Close();
                        }
                    }
                }
                else
                {
                    returnResult = false;
                    mMsg = "Incorrect password.";
                }
                return Convert.ToBoolean(returnResult);
            }
            catch (Exception ex)
            {
                mMsg = "Password not set.";
                return false;
            }
            finally
            {
                if (myReader != null) if (!myReader.IsClosed) myReader.Close();
            }
        }

        public int ActiveUserCount()
        {
            // Counts Empinfo rows whose do_left is today or later, so employees with a future
            // leaving date count as active. Any error returns the count read so far, normally 0.
            int functionReturnValue;
            DbDataReader dr = null;
            int licCount = 0;
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select count(*) as ActiveCount from empinfo where do_left >= ? ");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // DateTime.Today.Date is midnight at the start of today, so a do_left of today
                // still counts.
                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = DateTime.Today.Date;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    licCount = Convert.ToInt32(dr["ActiveCount"]);
                }
                dr.Close();
                functionReturnValue = licCount;
                return functionReturnValue;
            }
            catch (OleDbException e)
            {
                OleDbException err = e;
                functionReturnValue = licCount;
                return functionReturnValue;
            }
            catch (Exception e)
            {
                Exception err = e;
                functionReturnValue = licCount;
                return functionReturnValue;
            }
            finally
            {
                if (dr != null) if (!dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// These OTP properties hold the values that saveAltLoginInfo and verifyAltLoginInfo bind
        /// into AltLoginInfo; set them before calling those methods.
        /// </summary>
        public int OTPTransNo
        {
            get { return OTP_TransNo; }
            set { OTP_TransNo = value; }
        }

        public int OTPemp_code
        {
            get { return OTP_emp_code; }
            set { OTP_emp_code = value; }
        }

        public string OTPmobileNo
        {
            get { return OTP_mobileNo; }
            set { OTP_mobileNo = value; }
        }

        public string OTPemail
        {
            get { return OTP_email; }
            set { OTP_email = value; }
        }

        public string otpkey
        {
            get { return otp_key; }
            set { otp_key = value; }
        }

        public byte OTPUserCount
        {
            get { return OTP_UserCount; }
            set { OTP_UserCount = value; }
        }

        public int OTPIsCompleted
        {
            get { return OTP_IsCompleted; }
            set { OTP_IsCompleted = value; }
        }

        public string OTPIPAdd
        {
            get { return OTP_IPAdd; }
            set { OTP_IPAdd = value; }
        }

        /// <summary>
        /// Backing fields start at 0 or null; the ?? "" guards in the OTP methods turn unset
        /// strings into empty text.
        /// </summary>
        private int OTP_TransNo;
        private int OTP_emp_code;
        private string OTP_mobileNo;
        private string OTP_email;
        private string otp_key;
        private byte OTP_UserCount;
        private int OTP_IsCompleted;
        private string OTP_IPAdd;

        public bool saveAltLoginInfo(bool addRecord)
        {
            // addRecord true inserts a new open request with UserCount 0, IsCompleted 0, ReqDt now
            // and LoginDt NULL, taking TransNo from DbCommon.GetMaxID. addRecord false updates
            // this employee's open rows and stamps LoginDt, limited to the given otpkey when one
            // is set. Returns false on any exception.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                if (addRecord)
                {
                    sb.Append(" INSERT INTO AltLoginInfo(TransNo, mobileNo, email, ");
                    sb.Append(" UserCount, IsCompleted, ReqDt, LoginDt, IPAdd, emp_code, otpkey) ");
                    sb.Append(" VALUES (?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?) ");
                    mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                    mCmd1.Parameters.Add("@mobileNo", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@email", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@UserCount", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsCompleted", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@ReqDt", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@LoginDt", OleDbType.Date);
                    mCmd1.Parameters["@LoginDt"].IsNullable = true;
                    mCmd1.Parameters.Add("@IPAdd", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@otpkey", OleDbType.VarChar);

                    mCmd1.Parameters["@TransNo"].Value = DbCommon.GetMaxID("AltLoginInfo", "TransNo", mProvider);
                    mCmd1.Parameters["@mobileNo"].Value = Convert.ToString(OTPmobileNo ?? "").Trim();
                    mCmd1.Parameters["@email"].Value = Convert.ToString(OTPemail ?? "").Trim();
                    mCmd1.Parameters["@UserCount"].Value = 0;
                    mCmd1.Parameters["@IsCompleted"].Value = 0;
                    mCmd1.Parameters["@ReqDt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@LoginDt"].Value = DBNull.Value;
                    mCmd1.Parameters["@IPAdd"].Value = Convert.ToString(OTPIPAdd ?? "").Trim();
                    mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(Conversion.Val(OTPemp_code));
                    mCmd1.Parameters["@otpkey"].Value = Convert.ToString(otpkey ?? "").Trim();
                }
                else
                {
                    sb.Append(" UPDATE AltLoginInfo SET ");
                    // OTPIsCompleted -1 becomes 1 and leaves the attempt counter alone. Any other
                    // value increments UserCount and is stored as given, so 0 counts a wrong try
                    // and keeps the row open, while 1 closes it. The rewrite also stops the later
                    // Convert.ToByte from receiving -1.
                    if (Conversion.Val(OTPIsCompleted) == -1)
                        OTPIsCompleted = 1;
                    else
                    {
                        sb.Append(" UserCount=(UserCount + 1), ");
                    }
                    sb.Append(" IsCompleted=?, LoginDt=? ");
                    sb.Append(" WHERE IsCompleted=0 AND emp_code=? ");
                    // Parameters are added in placeholder order: IsCompleted, LoginDt, emp_code,
                    // then otpkey when that clause is appended last.
                    mCmd1.Parameters.Add("@IsCompleted", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@LoginDt", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    // Without a key, every open row of this employee is updated.
                    if (Convert.ToString(otpkey ?? "").Trim() != string.Empty)
                    {
                        sb.Append(" AND otpkey=? ");
                        mCmd1.Parameters.Add("@otpkey", OleDbType.VarChar);
                        mCmd1.Parameters["@otpkey"].Value = Convert.ToString(otpkey ?? "").Trim();
                    }

                    mCmd1.Parameters["@IsCompleted"].Value = Convert.ToByte(Conversion.Val(OTPIsCompleted));
                    mCmd1.Parameters["@LoginDt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(Conversion.Val(OTPemp_code));
                }

                mCmd1.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception e)
            {
                Exception err = e;
                return false;
            }
            finally
            {
            }
        }

        public bool verifyAltLoginInfo(int userAttempt, int timeLimit, ref string verifyMsg, ref bool codeExpired)
        {
            // Checks otpkey against the first open AltLoginInfo row of OTPemp_code. A matching key
            // within timeLimit minutes of ReqDt returns true, and an older match sets codeExpired.
            // A wrong key sets codeExpired once UserCount + 1 reaches userAttempt. Example:
            // userAttempt 3 with a stored UserCount of 2 gives 3 >= 3, blocked, while UserCount 1
            // gives "Wrong OTP code entered.". UserCount is not changed here; saveAltLoginInfo
            // changes it.
            DbDataReader myReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                bool returnResult = false;
                verifyMsg = string.Empty;
                codeExpired = false;
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code, otpkey, UserCount, ReqDt FROM AltLoginInfo ");
                sb.Append(" WHERE emp_code = ? AND IsCompleted = 0");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(Conversion.Val(OTPemp_code));
                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (myReader.HasRows)
                {
                    myReader.Read();
                    if (Convert.ToString(myReader["otpkey"] + "").Trim() == Convert.ToString(otpkey ?? "").Trim())
                    {
                        // Subtracting two DateTimes gives a TimeSpan whose TotalMinutes includes
                        // fractions, so with timeLimit 10 a request 10.5 minutes old is expired.
                        if ((SpineCommon.GlobalFunctions.getDateTimeNow() - Convert.ToDateTime(myReader["ReqDt"])).TotalMinutes > timeLimit)
                        {
                            verifyMsg = "* Given OTP code is expired.";
                            codeExpired = true;
                        }
                        else
                        {
                            returnResult = true;
                        }
                    }
                    else if (Convert.ToInt32(Conversion.Val(myReader["UserCount"])) + 1 >= userAttempt)
                    {
                        verifyMsg = "* You have tried maximum allowed wrong OTP code,<br/>Click on resend to get new OTP code.";
                        codeExpired = true;
                    }
                    else
                    {
                        verifyMsg = "* Wrong OTP code entered.";
                    }
                }
                else
                {
                    verifyMsg = "* OTP code not found.";
                }

                myReader.Close();
                return returnResult;
            }
            catch (Exception ex)
            {
                verifyMsg = "* Some error occurred while OTP verification.";
                return false;
            }
            finally
            {
                if (myReader != null) if (!myReader.IsClosed) myReader.Close();
            }
        }

        public bool checkOTPExits(string checkOTPkey)
        {
            // True when any AltLoginInfo row has this key, whatever its employee or completion
            // state.
            DbDataReader myReader = null;
            try
            {

                SpineGlobal.GetCommand(ref mCmd1);
                bool returnResult = false;
                sb = new StringBuilder();
                sb.Append(" SELECT otpkey FROM AltLoginInfo WHERE otpkey = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@otpkey", OleDbType.VarChar).Value = checkOTPkey;
                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (myReader.HasRows)
                {
                    myReader.Read();
                    returnResult = true;
                }

                myReader.Close();
                return returnResult;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (myReader != null) if (!myReader.IsClosed) myReader.Close();
            }
        }


        public string ValidateLic(double Lic103Version, string LicName, int Lic102Version)
        {

            SpineGlobal.GetCommand(ref this.mCmd1);
            string myResult = "";
            DbDataReader myReader = null;

            bool UpdateFlag = false;
            try
            {
                sb = new StringBuilder();
                sb.Append(" select versionHR from License_info ");
                mCmd1.CommandText = sb.ToString();
                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (myReader.HasRows)
                {
                    myReader.Read();
                    if (Conversion.Val(myReader["versionHR"]) < Lic103Version)
                    {
                        sb.Clear();
                        sb.Append(" update License_info set versionHR = ? ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();
                        // Math.Round rounds halves to even, so 5.5 becomes 6 and 6.5 also becomes
                        // 6.
                        mCmd1.Parameters.Add("@versionHR", OleDbType.Integer).Value = (int)Math.Round(Lic103Version);
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else if (Conversion.Val(myReader["versionHR"]) > Lic103Version)
                        myResult = "THERE IS A CHANGE REQUEST DONE FOR LICENSE KEY FOR YOUR WEB SERVER, PLEASE DOWNLOAD THE LATEST KEY TO WORK FURTHER.";
                }
                else
                {
                    sb.Clear();
                    sb.Append(" insert into License_info (LicenseeName,userno, versionPAY,versionHR) ");
                    sb.Append(" values (?, ?, ?, ?) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@LicenseeName", OleDbType.VarChar).Value = LicName;
                    mCmd1.Parameters.Add("@userno", OleDbType.Integer).Value = 1;
                    mCmd1.Parameters.Add("@versionPAY", OleDbType.Integer).Value = Lic102Version;
                    mCmd1.Parameters.Add("@versionHR", OleDbType.Integer).Value = Lic103Version;

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                myReader.Close();
                return myResult;
            }
            catch (Exception ex)
            {
                myResult = "LICENSE KEY ERROR FOR WEB SERVER";
                return myResult;
            }
            finally
            {
                if (myReader != null) if (!myReader.IsClosed) myReader.Close();
            }
        }

        public bool UpdateSSOSCompanyCode(string pNewCompanyCode, string pOldCompanyCode)
        {
            // Renames a company code in ServerInfo through a new connection on
            // SpineGlobal.GAdminProvider. It returns true even when no row had the old code, and
            // false only on an exception.
            OleDbCommand cmd = null;
            try
            {
                SpineGlobal.GetCommand(ref cmd);
                SpineDBCommon.Interface.IDatabase DB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(SpineGlobal.GAdminProvider);
                cmd.CommandText = "UPDATE ServerInfo SET CompanyCode = ? WHERE CompanyCode = ? ";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@NewCompanyCode", OleDbType.VarChar).Value = pNewCompanyCode;
                cmd.Parameters.Add("@OldCompanyCode", OleDbType.VarChar).Value = pOldCompanyCode;
                DB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return true;
            }
            catch (Exception e)
            {
                Exception err = e;
                return false;
            }
        }

        public bool checkUpgradeNo(int currentNo)
        {
            // True when some User_Info row has upgradeNo equal to currentNo; errors return false.
            DbDataReader myReader = null;
            bool returnResult = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT upgradeNo FROM User_Info WHERE upgradeNo = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@upgradeNo", OleDbType.Integer).Value = currentNo;
                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (myReader != null)
                {
                    if (myReader.HasRows)
                        returnResult = true;

                    myReader.Close();
                }
                return returnResult;
            }
            catch (Exception ex)
            {
                return returnResult;
            }
            finally
            {
                if (myReader != null) if (!myReader.IsClosed) myReader.Close();
            }
        }

        public bool ConnectDB(string pConnStr, ref string pErrMsg)
        {
            // A null or blank connection string fails with a configuration message; otherwise
            // SpineGlobal.TestDbConn decides. A failure without its own message gets "Not able to
            // connect to database.".
            bool result = false;
            System.Data.DataTable colsInfo = null;
            try
            {
                pErrMsg = string.Empty;
                if (Convert.ToString(pConnStr ?? "").Trim() == string.Empty)
                {
                    pErrMsg = "Invalid Company Code Or Connection String Not Configured Properly.";
                }
                else
                {

                    result = SpineGlobal.TestDbConn(pConnStr, ref pErrMsg, ref colsInfo);
                }
                if (result == false & pErrMsg == string.Empty)
                    pErrMsg = "Not able to connect to database.";
                return result;
            }
            catch (Exception e)
            {
                Exception err = e;
                pErrMsg = err.Message;
                return false;
            }
        }

        public bool UpdatePassword(string pEmpCode, string pWebPass)
        {
            // Stores pWebPass encoded for the numeric pEmpCode; text that does not parse as an
            // Int32 throws inside the try and returns false. Unlike UpdateUser, it checks no
            // current password, leaves the first-login and expiry flags and LstPassDt untouched,
            // and returns true even when no row matches.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" update empinfo Set webpass=?  ");
                sb.Append(" WHERE emp_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@webpass", OleDbType.VarWChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@webpass"].Value = EnCodePwd(pWebPass, 27); // To avoid error enc code
                mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(pEmpCode);
                mCmd1.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception e)
            {
                Exception err = e;
                return false;
            }
            finally
            {
            }
        }

        public bool UpdatePasswordByTCode(string pEmpCode, string pWebPass)
        {
            // Same as UpdatePassword but keyed on emp_t_code, so any text is accepted as the key.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" update empinfo Set webpass=?  ");
                sb.Append(" WHERE emp_t_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@webpass", OleDbType.VarWChar);
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarWChar);
                mCmd1.Parameters["@webpass"].Value = EnCodePwd(pWebPass, 27); // To avoid error enc code
                mCmd1.Parameters["@emp_t_code"].Value = pEmpCode;
                mCmd1.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception e)
            {
                Exception err = e;
                return false;
            }
            finally
            {
            }
        }
    }
}
