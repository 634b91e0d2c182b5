/*
 * Serves the anonymous login area. It renders a login page after checking a machine-bound license
 * key and building the list of company databases from the configured connection strings. On a post
 * it checks license expiry, decrypts the submitted credentials with a per-page salt, builds a menu
 * exclusion list from license flags, runs setup scripts, authenticates the user, and stores the
 * encrypted identity, menus and rights in session. After authentication it applies password-policy
 * rules and the database upgrade check before redirecting to the dashboard. Logout, session
 * expiry, file download, OTP checks, license information and database structure counts share the
 * session key "DalriTra" plus the session ID, which DoLogin writes.
 */
#region Using Directives    
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Configuration;
using SoldaFen.BO;
using SoldaFen.BLL;
using AlreRex.Models;
using DraroTro.BO;
using DraroTro.BLL;
using System.IO;
using System.Net;
using System.Net.Http;
using SpineEssData;
using SpineCommonLib;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
#endregion

namespace AlreRex.Areas.Home.Controllers
{
    /// <summary>
    /// AllowAnonymous on the class lets every action here bypass authorization filters that honour
    /// it, so actions that need a logged-in user look for the encrypted identity in session instead
    /// of relying on forms authentication.
    /// </summary>
    [ExceptionLog]
    [AllowAnonymous]
    public class LoginController : Controller
    {
        #region Variables And Objects
        //----------------------Constant Variables------------------------------
        private const string BUDGET_MENU_LIST = "151,152,153,";
        private const string MAKER_MENU_LIST = "147,148,133,149,";       
        private const string MULTIGROUP_MENU_LIST = "37,";

        /// <summary>
        /// Added to the exclusion list when the license is not UAE, or when it is international; an
        /// international license therefore gets both this list and the hide list below.
        /// </summary>
        private const string UAE_VERSION_MENULIST = "172,173,174,175,176,";

        /// <summary>
        /// Added when the license is UAE or international, hiding these menus in those editions.
        /// </summary>
        private const string UAE_VERSION_HIDE_MENULIST = "67,74,75,76,77,108,114,118,164,166,";

        /// <summary>
        /// DoLogin appends this list unconditionally, so these menu IDs are always excluded.
        /// </summary>
        private const string ICICI_BANK_MENU_LIST = "184,185,";

        /// <summary>
        /// Excluded unless the license ClientID is 188.
        /// </summary>
        private const string HDFC_BANK_MENU_LIST = "190,";
        /// <summary>
        /// Excluded unless the license ClientID is 1550 or the license is a demo.
        /// </summary>
        private const string AXIS_BANK_MENU_LIST = "191,";

        //----------------------Objects-----------------------------------------
        UserSpine objUserSpine = null;
        /// <summary>
        /// DoLogin assigns objUserSpineManager before any call to ValidateUserPassPolicies, whose
        /// locked-account branch uses this field; that order has to be kept.
        /// </summary>
        UserSpineManager objUserSpineManager = null;
        MenuInfoManager objMenuInfoManager = null;
        MenuQuickLinkManager objMenuQuickLinkManager = null;
        #endregion

        #region Variables
        /// <summary>
        /// Receives the message from ValidateLicenseKeyInfo and is then passed by ref to
        /// ValidateUser; a non-empty value means login failed.
        /// </summary>
        string mErrMsg = string.Empty;
        /// <summary>
        /// Filled by ValidateMe through a ref parameter as the domain-name prefix followed by the
        /// SoftwareLock serial key.
        /// </summary>
        string userKey = "";
        string CompanySettingPath = "~/App_Data/";
        /// <summary>
        /// Read from SpineDBHelper.SpinePayFilters when the controller is constructed;
        /// ValidateUserPassPolicies skips lockout and expiry handling for this user ID.
        /// </summary>
        int superUserId = SpineDBHelper.SpinePayFilters.UserID;
        /// <summary>
        /// Compared against the lower-cased posted user name, so the super-user checks in DoLogin
        /// match only when this value is itself lower case.
        /// </summary>
        public string superUserName = SpineDBHelper.SpinePayFilters.superUserName;
        /// <summary>
        /// Both the forced-change check in DoLogin and the OTP reset in ValidateOTP use this value,
        /// the first compared lower-cased.
        /// </summary>
        public string superPassword = SpineDBHelper.SpinePayFilters.superPassword;
        /// <summary>
        /// Passwords that force a password change when the super user logs in with any of them; the
        /// comparison ignores case.
        /// </summary>
        List<string> lstSuperRestrictedPass = SpineDBHelper.SpinePayFilters.lstSuperRestrictedPass;
        string UpgradedNo = SpineDBHelper.SpinePayFilters.UpgradedNo;
        /// <summary>
        /// Built up in DoLogin from license flags and client ID, then passed to InitScripts and
        /// stored on the identity.
        /// </summary>
        string AvoidMenuList = "";
        #endregion

        #region Index
        /// <summary>
        /// Login page. It checks the license key, fills ViewBag.lstCompCode through GetCompanyCode,
        /// and issues a new salt in SD for the client to encrypt credentials with.
        /// </summary>
        [AllowAnonymous]
        [OutputCache(NoStore = true, Duration = 0, VaryByParam = "None")]
        public ActionResult Index()
        {
            // Clearing these flags means a fresh login page does not carry over a forced password
            // change or a user-auth state from an earlier attempt.
            Session.Remove("ChngPassOnExpire");

            Session.Remove("isUserAuth");
            try
            {
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                objUserSpine = new UserSpine();
                #region Get User Map Code
                #region Validation Of Key
                // ValidateMe writes userKey even when it returns false, so the else branch can
                // still show the rejected key.
                if (ValidateMe(objEssData, ref userKey))
                {
                    #region Get Company Code
                    GetCompanyCode(objEssData);
                    #endregion
                    objUserSpine.objLicenseInfo = GetLicenseInfo(objEssData, userKey);
                    // Stores the user-data paths in session and sets the edition and country
                    // filters; its false return (missing country code) is not acted on here,
                    // though the toast it adds still appears.
                    AssignEssKeyFlag(objEssData);
                    ViewBag.DoNotShowCompanyList = objEssData.DoNotShowCompanyList;
                    // Migrates legacy folders whenever a valid-key login page is rendered;
                    // failures are logged inside and do not stop the page from loading.
                    ShiftReportSettings();
                }
                else
                {
                    // The view shows the invalid-key state and the key itself through
                    // objLicenseInfo.
                    objUserSpine.objLicenseInfo.IsValidKey = false;
                    objUserSpine.objLicenseInfo.LicenseKey = userKey;
                }
                #endregion
                #endregion

                #region Encrypt With Salt
                // The client must encrypt company code, user name and password with this value;
                // validateData decrypts them with the SD posted back, so the page and the post
                // must carry the same value.
                objUserSpine.SD = AESEncrytDecry.Random16();
                #endregion

                return View(objUserSpine);
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack so the class-level ExceptionLog
                // attribute still sees the exception.
                throw;
            }
        }
        #endregion

        #region InvalidLogin
        [AllowAnonymous]
        public ActionResult InvalidLogin()
        {
            return View();
        }
        #endregion

        #region LogOut
        [AllowAnonymous]
        public ActionResult LogOut()
        {
            return View();
        }
        #endregion

        #region common functions
        private string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);
            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds ViewBag.lstCompCode from connection strings. It skips JVData, splits each string
        /// into key/value tokens, checks the catalog name against DatabasePrefix and the server
        /// against DataPath, and derives a database number from the catalog. A connection is listed
        /// when that number is within NoOfPayrollCompany. Employee counts of all listed databases
        /// are summed, and the list is emptied when the sum passes MaxEmpCount.
        /// </summary>
        private void GetCompanyCode(SpineEssData.SpineEssData objEssData)
        {
            // ConnCount counts the listed companies and stops further parsing once it reaches
            // NoOfPayrollCompany.
            int ConnCount = 0;
            int CompCount = 0;
            string DBPrefix = "";
            string Path = "";
            int DBNo = 0;
            // Running total of employees across all listed databases; it stays 0 for demo licenses
            // because counts are not queried.
            int intCompCount = 0;

            EmployeeManager objEmployeeManager = new EmployeeManager();
            List<SelectListItem> _lstCompCode = new List<SelectListItem>();
            // With no connection strings at all, ViewBag.lstCompCode is never assigned by this
            // method.
            if (ConfigurationManager.ConnectionStrings.Count > 0)
            {
                if (Convert.ToString(objEssData.DataPath ?? "") != "")
                {
                    // Collapses doubled backslashes so a configured path such as "srv\\inst"
                    // compares against the single-backslash Data Source value.
                    Path = Convert.ToString(objEssData.DataPath.Replace(@"\\", @"\") ?? "").Trim();
                }
                foreach (ConnectionStringSettings connectionStringSettings in ConfigurationManager.ConnectionStrings)
                {
                    // The connection named JVData, in any letter case, is never offered as a
                    // company and does not count towards the limit.
                    if (connectionStringSettings.Name.ToLower() == "JVData".ToLower())
                    {
                        continue;
                    }
                    else
                    {
                        // Once the licensed number of companies is listed, later connection
                        // strings are passed over without parsing.
                        if (ConnCount < objEssData.NoOfPayrollCompany)
                        {
                            if (Convert.ToString(objEssData.DatabasePrefix ?? "") != "")
                            {
                                DBPrefix = Convert.ToString(objEssData.DatabasePrefix ?? "").Trim();
                            }
                            // Splitting on both ';' and '=' yields alternating key and value
                            // tokens, so a key's value is at item + 1; for example, "Data
                            // Source=srv;Initial Catalog=PayC3" gives ["Data
                            // Source","srv","Initial Catalog","PayC3"].
                            string[] conn = connectionStringSettings.ConnectionString.Split(';', '=');
                            for (int item = 0; item < conn.Length; item++)
                            {
                                // An out-of-range index or a substring error while reading a token
                                // shows a toast, and the loop moves on to the next token.
                                try
                                {
                                    if (conn[item].ToLower().Trim() == "initial catalog")
                                    {
                                        // Only the leading characters of the catalog are compared
                                        // with the prefix, ignoring case; a mismatch or a catalog
                                        // shorter than the prefix stops processing of this
                                        // connection string without listing it.
                                        if (DBPrefix.Length > 0)
                                        {
                                            if (Convert.ToString(conn[item + 1]).Length >= DBPrefix.Length)
                                            {
                                                if (Convert.ToString(conn[item + 1]).Substring(0, DBPrefix.Length).ToLower() != DBPrefix.ToLower())
                                                {
                                                    // The assignment after the loop replaces this
                                                    // ViewBag value, so the view receives _lstCompCode,
                                                    // which this connection has not been added to.
                                                    ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                                                    this.AddToastMessage("Error", "Database prefix mismatch : " + DBPrefix, ToastType.Error);
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                                                this.AddToastMessage("Error", "Database prefix mismatch : " + DBPrefix, ToastType.Error);
                                                break;
                                            }
                                        }
                                        string dt;
                                        if (DBPrefix.Length > 0)
                                        {
                                            // Replace removes every occurrence of the prefix, not
                                            // only the leading one; with prefix "pay", catalog
                                            // "PayC3" becomes "c3".
                                            dt = Convert.ToString(conn[item + 1]).ToLower().Replace(DBPrefix.ToLower(), "");
                                        }
                                        else
                                        {
                                            dt = Convert.ToString(conn[item + 1]);
                                        }
                                        // A leading C in either case triggers removal of every 'c'
                                        // in the lower-cased text, so "c3" becomes "3" and DBNo is
                                        // 3.
                                        if (dt.Substring(0, 1).ToUpper() == "C")
                                        {
                                            dt = dt.ToLower().Replace("c", "");
                                        }

                                        try
                                        {
                                            // A catalog whose remainder is not numeric shows a
                                            // "Failed to load company" toast, and the check below
                                            // uses whatever DBNo already holds.
                                            DBNo = Convert.ToInt32(dt);
                                        }
                                        catch (Exception)
                                        {
                                            ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                                            this.AddToastMessage("Error", "Failed to load company : " + dt, ToastType.Error);

                                        }

                                        // The database number must not exceed the licensed company
                                        // count; with NoOfPayrollCompany 5, a catalog numbered 7
                                        // is not listed.
                                        if (DBNo <= objEssData.NoOfPayrollCompany)
                                        {
                                            _lstCompCode.Add(new SelectListItem { Text = connectionStringSettings.Name });
                                            if (objEssData.isDemo == false)
                                            {
                                                intCompCount += objEmployeeManager.GetEmployeeCountForLoginPage(connectionStringSettings.Name.Trim());
                                            }
                                            ConnCount = ConnCount + 1;
                                        }
                                        // Without a DataPath there is no server check to run, so
                                        // the token loop ends once the catalog has been handled.
                                        if (Path == "")
                                        {
                                            break;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                                    this.AddToastMessage("Error", "Database prefix mismatch", ToastType.Error);
                                }
                                // Server check: runs only when DataPath is configured and no login
                                // identity is in session yet.
                                if (conn[item].ToLower().Trim() == "data source")
                                {
                                    // DoLogin writes this key after a successful login, so calls
                                    // that come after login skip the path check.
                                    object mGetDomain = Session["DalriTra" + HttpContext.Session.SessionID];
                                    if (Path != "" && mGetDomain == null)
                                    {
                                        if (Path.Length > 0)
                                        {
                                            // The leading part of Data Source must equal DataPath,
                                            // ignoring case; a shorter Data Source fails the check
                                            // outright.
                                            if (Convert.ToString(conn[item + 1]).Length >= Path.Length)
                                            {
                                                if (Convert.ToString(conn[item + 1]).Substring(0, Path.Length).ToLower() != Path.ToLower())
                                                {
                                                    ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                                                    this.AddToastMessage("Error", "Database path/server mismatch : ", ToastType.Error);
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                                                this.AddToastMessage("Error", "Database path/server mismatch : ", ToastType.Error);
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        CompCount++;
                    }
                }
                // Example: MaxEmpCount 100 with databases holding 60 and 50 employees gives 110,
                // so the list is cleared and an error toast shows the 110.
                if (intCompCount > objEssData.MaxEmpCount)
                {
                    ViewBag.lstCompCode = new SelectList(new List<string>(), "", "");
                    this.AddToastMessage("Error", $"Number of licensed employee(s) utilized. Already created : {intCompCount}", ToastType.Error);
                    _lstCompCode.Clear();
                }
                ViewBag.lstCompCode = _lstCompCode;
            }
        }

        /// <summary>
        /// Checks, in order, a null model, blank company code, blank user name, and a blank
        /// password for non-API logins; only the first failure is reported. On success, browser
        /// logins have the three fields decrypted in place with obj.SD, so from then on the caller
        /// works with plain text.
        /// </summary>
        private bool validateData(UserSpine obj)
        {
            var mSuccess = true;
            if (obj == null)
            {
                mSuccess = false;
                this.AddToastMessage("Error", "User details missing", ToastType.Error);
            }
            else if (Convert.ToString(obj.UserMapCode ?? "").Trim() == string.Empty)
            {
                mSuccess = false;
                this.AddToastMessage("Error", "Company Code can not be blank", ToastType.Error);
            }
            else if (Convert.ToString(obj.UserName ?? "").Trim() == string.Empty)
            {
                mSuccess = false;
                this.AddToastMessage("Error", "User Name can not be blank", ToastType.Error);
            }
            else if (Convert.ToString(obj.UserPass ?? "").Trim() == string.Empty && !obj.IsApiAuth)
            {
                mSuccess = false;
                this.AddToastMessage("Error", "User Password can not be blank", ToastType.Error);
            }

            if (mSuccess)
            {
                // API-auth requests skip decryption, so their fields are used exactly as posted.
                if (!obj.IsApiAuth)
                {
                    obj.UserMapCode = AESEncrytDecry.DecryptStringAES(obj.UserMapCode, obj.SD);
                    obj.UserName = AESEncrytDecry.DecryptStringAES(obj.UserName, obj.SD);
                    obj.UserPass = AESEncrytDecry.DecryptStringAES(obj.UserPass, obj.SD);
                }
            }
            return mSuccess;
        }
        #endregion

        #region DoLogin
        /// <summary>
        /// Login post. Failures jump to EndLogOff, which rebuilds the company list and re-renders
        /// the login page, or InvalidLogin for API calls. Success goes through the password-policy
        /// check or the upgrade check, both of which redirect onward.
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        public ActionResult DoLogin(UserSpine obj)
        {
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            Session.Remove("ChngPassOnExpire");
            Session.Remove("isUserAuth");
            // An invalid key returns to Index, which runs ValidateMe again and shows the key
            // there.
            if (ValidateMe(objEssData, ref userKey) == false)
            {
                obj.objLicenseInfo.IsValidKey = false;
                obj.objLicenseInfo.LicenseKey = userKey;
                return RedirectToAction("Index");
            }
            else
            {
                obj.objLicenseInfo = GetLicenseInfo(objEssData, userKey);
            }

            // A separate web-version license check; failing it returns to Index with an error
            // toast.
            if (!objEssData.ValidateWebPayVer10800())
            {
                this.AddToastMessage("Error", "You are not authorized to run this application web version, contact your software vendor", ToastType.Error);
                return RedirectToAction("Index");
            }

            ViewBag.DoNotShowCompanyList = objEssData.DoNotShowCompanyList;
            // ExpDate is read as day/month/year: arr[0] is the day, arr[1] the month, arr[2] the
            // year. Any other number of parts ends at EndLogOff with a format error.
            string[] arr = objEssData.ExpDate.Split(new char[] { '/' });
            if (arr.Length == 3)
            {
                DateTime expDate = new DateTime(Convert.ToInt32(arr[2]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[0]));
                // TotalDays is measured against today's date at midnight, so it is a whole number
                // of days; an expiry 20 days ago gives -20, which is below the 15-day grace limit.
                if (expDate.Subtract(DateTime.Now.Date).TotalDays < -15)
                {
                    // The condition reduces to isSaasClient || isSaasClientOnPremise || isDemo;
                    // those licenses are blocked, and all others only get an error toast and
                    // continue logging in.
                    if (!(!objEssData.isSaasClient && !objEssData.isSaasClientOnPremise) || objEssData.isDemo)
                    {
                        this.AddToastMessage("Error", "Cannot login as service is expired.", ToastType.Error);
                        obj.UserName = "";
                        goto EndLogOff;
                    }
                    this.AddToastMessage("Error", "Your service is expired.", ToastType.Error);
                }
                else if (expDate.Subtract(DateTime.Now.Date).TotalDays <= 0 && expDate.Subtract(DateTime.Now.Date).TotalDays >= -15)
                {
                    this.AddToastMessage("Warning", "Your service is expired.", ToastType.Warning);
                }
                else if (expDate.Subtract(DateTime.Now.Date).TotalDays > 0 && expDate.Subtract(DateTime.Now.Date).TotalDays <= 15)
                {
                    this.AddToastMessage("Warning", $"Your service is going to expire in {expDate.Subtract(DateTime.Now.Date).TotalDays} day(s).", ToastType.Warning);
                }
            }
            else
            {
                this.AddToastMessage("Error", "Invalid date time format.", ToastType.Error);
                goto EndLogOff;
            }


            if (validateData(obj))
            {
                // Must run before the country-code checks below, since those read the CountryCode
                // it writes to SpinePayFilters; it returns false for UAE or international licenses
                // with no country code.
                if (AssignEssKeyFlag(objEssData) == false)
                {
                    goto EndLogOff;
                }

                // When a common user-data path is configured in session, the folder has to exist
                // on disk or login stops.
                if (!string.IsNullOrEmpty(Convert.ToString(Session["CommonUserDataPath"])))
                {
                    if (Directory.Exists(Convert.ToString(Session["CommonUserDataPath"])) == false)
                    {
                        this.AddToastMessage("Error", "UserData folder not exist.", ToastType.Error);
                        goto EndLogOff;
                    }

                }
                //------------------------------------

                DalriTra objDalriTra = new DalriTra();


                #region Get User By User Map Code
                // The company code is encrypted with the same key used for passwords; managers
                // built from objDalriTra work from this value, and the same string is passed on to
                // ValidateUserPassPolicies.
                string companyCode = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), obj.UserMapCode);

                objDalriTra.CompanyCode = companyCode;
                #endregion

                // Example: MakerChecker off, chkKey116 and MultiGroup on, neither UAE nor
                // international, any other ClientID, not demo, other country code gives
                // "147,148,133,149,172,173,174,175,176,184,185,190,191,0".
                if (!objEssData.MakerChecker)
                {
                    // Plain assignment, because this is the first list that may be added and the
                    // field starts empty.
                    AvoidMenuList = MAKER_MENU_LIST;

                }

                if (!objEssData.chkKey116)
                {
                    AvoidMenuList += BUDGET_MENU_LIST;
                }
                if (!objEssData.MultiGroup)
                {
                    AvoidMenuList += (MULTIGROUP_MENU_LIST);
                }
                if (objEssData.UAE_version == false || objEssData.International_version == true)
                {
                    AvoidMenuList += UAE_VERSION_MENULIST;
                }

                if (objEssData.UAE_version == true || objEssData.International_version == true)
                {
                    AvoidMenuList += UAE_VERSION_HIDE_MENULIST;
                }

                AvoidMenuList += ICICI_BANK_MENU_LIST;

                if (objEssData.ClientID != 188)
                {
                    AvoidMenuList += HDFC_BANK_MENU_LIST;
                }

                if ((objEssData.ClientID != 1550 && objEssData.isDemo == false))
                {
                    AvoidMenuList += AXIS_BANK_MENU_LIST;
                }
              
                // CountryCode here is the value AssignEssKeyFlag just copied from the license.
                if (SpineDBHelper.SpinePayFilters.CountryCode == "974")
                {
                    AvoidMenuList = $"{AvoidMenuList}175,";
                }

                if (SpineDBHelper.SpinePayFilters.CountryCode == "63")
                {
                    AvoidMenuList = $"{AvoidMenuList}108,";
                }


                #region Check DB Connection
                // Closes the comma-terminated list so it never ends with a dangling comma.
                AvoidMenuList += "0";
                // The connection is checked before InitScripts runs against it.
                if (!checkDBConfig(objDalriTra))
                {
                    goto EndLogOff;
                }
                #endregion

                #region Execute scripts
                InitScripts(objDalriTra, AvoidMenuList, objEssData);
                #endregion

                // A non-empty license-info message adds a toast and then falls through the
                // remaining blocks to EndLogOff.
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mErrMsg = objUserSpineManager.ValidateLicenseKeyInfo(objEssData);
                if (mErrMsg != string.Empty)
                {
                    this.AddToastMessage("Error", mErrMsg, ToastType.Error);
                }
                else
                {
                    //MaximumPassAttempt
                    AppSetUpManager mSetupManager = new AppSetUpManager(objDalriTra);
                    // Password-policy setup rows; if any exist, browser logins read
                    // SetPassPolicies from them, and "1" turns on attempt counting and expiry
                    // handling.
                    var lstPasswordPolicySetup = mSetupManager.GetList("PasswordPolicy");
                    string mPasswordPolicyEnabled = string.Empty;
                    UserPassPolicyManager mUserPassPolicyManager = new UserPassPolicyManager(objDalriTra);
                    UserPassPolicy mUserPassPolicy = mUserPassPolicyManager.GetItem(obj.UserName);

                    if (lstPasswordPolicySetup != null)
                    {
                        // API logins leave mPasswordPolicyEnabled empty, so policy counting and
                        // redirects never apply to them.
                        if (!obj.IsApiAuth)
                        {
                            mPasswordPolicyEnabled = AppSetUpManager.GetSetupValue(lstPasswordPolicySetup, "SetPassPolicies");
                        }
                    }
                    // A locked user is refused here when the policy is off or no attempts are
                    // recorded; with the policy on and LoginAttempt above 0, login continues and
                    // ValidateUserPassPolicies reports the lock.
                    if ((mPasswordPolicyEnabled != "1" || mUserPassPolicy.LoginAttempt == 0) && mUserPassPolicy.PassLock == "Y")
                    {
                        this.AddToastMessage("Account locked", "Your account is locked, please contact admin.", ToastType.Error);
                    }
                    else
                    {
                        // ValidateUser sets this through ref; a value of 1 later sets Session
                        // isUserAuth and ends on the Index view instead of redirecting.
                        int IsAuth = 0;
                        if (obj.IsApiAuth)
                        {
                            objDalriTra = objUserSpineManager.ValidateUser(obj.UserName, string.Empty, HttpContext.Session.SessionID, obj.IsApiAuth, ref mErrMsg, ref IsAuth);
                        }
                        else
                        {
                            // The password is encrypted with the same key as the company code
                            // before ValidateUser compares it.
                            objDalriTra = objUserSpineManager.ValidateUser(obj.UserName, GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), obj.UserPass), HttpContext.Session.SessionID, obj.IsApiAuth, ref mErrMsg, ref IsAuth);
                        }
                        if (objDalriTra != null)
                        {
                            obj.UserId = objDalriTra.UserId;
                            if (Request != null)
                            {
                                // The X-Forwarded-For header is preferred when present; otherwise
                                // the direct client address is used.
                                objDalriTra.IPAddress = Request.ServerVariables["HTTP_X_FORWARDED_FOR"] ?? Request.UserHostAddress;
                            }
                        }
                        // An error message takes precedence over a returned identity. With the
                        // policy on, the failure is counted as validateType 1, and the company
                        // list is rebuilt first because that path redirects instead of reaching
                        // EndLogOff.
                        if (Convert.ToString(mErrMsg ?? "").Trim() != string.Empty)
                        {
                            this.AddToastMessage("Error", mErrMsg.Replace("\r\n", ""), ToastType.Error);
                            if (mPasswordPolicyEnabled == "1")
                            {
                                GetCompanyCode(objEssData);
                                return ValidateUserPassPolicies(lstPasswordPolicySetup, objEssData, obj, mUserPassPolicy, companyCode, 1);
                            }
                            goto EndLogOff;
                        }
                        else if (objDalriTra == null)
                        {
                            this.AddToastMessage("Error", "Invalid credentials", ToastType.Error);
                            if (mPasswordPolicyEnabled == "1")
                            {
                                GetCompanyCode(objEssData);
                                return ValidateUserPassPolicies(lstPasswordPolicySetup, objEssData, obj, mUserPassPolicy, companyCode, 1);
                            }
                            goto EndLogOff;
                        }
                        else
                        {
                            // The identity is completed before it is serialized, so the key, the
                            // exclusion list and the company code travel with it in session.
                            objDalriTra.UserKey = userKey;
                            objDalriTra.AvoidMenuList = AvoidMenuList;
                            objDalriTra.CompanyCode = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), obj.UserMapCode);
                            // The non-persistent auth cookie name joins the encrypted company
                            // code, the user ID and the session ID.
                            FormsAuthentication.SetAuthCookie("WebPay_" + objDalriTra.CompanyCode + "_" + objDalriTra.UserId + "_" + HttpContext.Session.SessionID, false);
                            // AddLog, ValidateUserPassPolicies, DoLogOut and the upgrade paths
                            // read the identity back from this key, so it must be stored before
                            // any of them runs.
                            Session["DalriTra" + HttpContext.Session.SessionID] = SpineCommonLib.Validate.Serialize_Encrypt_Object(objDalriTra);
                            objMenuInfoManager = new MenuInfoManager(objDalriTra);
                            var lstMenu = objMenuInfoManager.GetMenu(Convert.ToString(objDalriTra.MenuList ?? "").Trim(), true);
                            objMenuQuickLinkManager = new MenuQuickLinkManager(objDalriTra);

                            var lstQuickLinkMenu = objMenuQuickLinkManager.GetQuickLinkMenu(objDalriTra.UserGroup);
                            // A null menu and an empty menu both clear the user's session record
                            // through ClearCurrentSession and end at EndLogOff with different
                            // messages.
                            if (lstMenu == null)
                            {
                                this.AddToastMessage("Error", "Menu not defined.", ToastType.Error);
                                objUserSpineManager.ClearCurrentSession(objDalriTra.UserId, HttpContext.Session.SessionID);
                                goto EndLogOff;
                            }
                            else
                            {
                                if (lstMenu.Count == 0)
                                {
                                    this.AddToastMessage("Error", "No menu available for you.", ToastType.Error);
                                    objUserSpineManager.ClearCurrentSession(objDalriTra.UserId, HttpContext.Session.SessionID);
                                    goto EndLogOff;
                                }
                                else
                                {
                                    // TopNav decrypts App_Mnu for the navigation bar.
                                    Session["App_Mnu"] = SpineCommonLib.Validate.Serialize_Encrypt_Object(lstMenu);
                                    Session["App_QuickLinkMnu"] = SpineCommonLib.Validate.Serialize_Encrypt_Object(lstQuickLinkMenu);
                                    AddLog("DoLogin");
                                    GroupMenuRightsManager objManager = new GroupMenuRightsManager(objDalriTra);
                                    var lstMenuRight = objManager.GetList(objDalriTra.UserGroup);
                                    Session["App_GrpMnuRights"] = SpineCommonLib.Validate.Serialize_Encrypt_Object(lstMenuRight);
                                    Session["App_User"] = objDalriTra.UserName;
                                    CompanyManager mCompanyManager = new CompanyManager(objDalriTra);
                                    var lstCompany = mCompanyManager.GetCompanyAllDataList();
                                    // The default company is the first with IsDefault equal to 1;
                                    // if none has it, defaultCompanyCode is null and the lookup
                                    // below matches a company with a null code or yields null.
                                    string defaultCompanyCode = lstCompany.Where(x => x.IsDefault == 1).Select(x => x.CompCode).FirstOrDefault();
                                    var lstCompanyTmp = lstCompany.Where(x => x.CompCode == defaultCompanyCode).FirstOrDefault();
                                    Session["App_CompName"] = lstCompanyTmp?.com_name;
                                    // When no company is found, ?.Logo1 is null, which differs
                                    // from "", and Path.GetFileName(null) returns null.
                                    Session["App_CompLogo1"] = lstCompanyTmp?.Logo1 != "" ? Path.GetFileName(lstCompanyTmp?.Logo1) : "";
                                    Session["App_CompCode"] = lstCompanyTmp?.CompCode;
                                    Session["LoginDateTime"] = DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                                    // Catalog name taken from the connection string that the
                                    // encrypted company code names; it is empty if that lookup
                                    // fails.
                                    Session["App_InitialCataLog"] = GetInitialCataLog(objDalriTra);
                                    // A super user with a restricted password has to change it:
                                    // Session ChngPassOnExpire and TempData carry the request to
                                    // the login page instead of moving on.
                                    if (obj.UserName.ToLower() == superUserName && lstSuperRestrictedPass.Exists(a => a.ToLower() == obj.UserPass.ToLower()))
                                    {
                                        if (obj.UserPass.ToLower() == superPassword)
                                        {
                                            this.AddToastMessage("Password change required", $"Password change is required for {superUserName}.", ToastType.Info);
                                        }
                                        else
                                        {
                                            this.AddToastMessage("Password change required", "Your password is a weak password.", ToastType.Info);
                                        }
                                        Session["ChngPassOnExpire"] = true;
                                        TempData["ChngPass_UserName"] = obj.UserName;
                                        goto EndLogOff;
                                    }
                                    else
                                    {
                                        // IsAuth 1 sets the flag and falls through to EndLogOff,
                                        // so the login page is shown again with Session isUserAuth
                                        // set.
                                        if (IsAuth == 1)
                                        {
                                            Session["isUserAuth"] = true;
                                        }
                                        else
                                        {
                                            // With the policy on, the first-login, expiry and
                                            // alert checks run as validateType 2 before the
                                            // upgrade check; otherwise the upgrade check runs
                                            // directly.
                                            if (mPasswordPolicyEnabled == "1")
                                            {
                                                return ValidateUserPassPolicies(lstPasswordPolicySetup, objEssData, obj, mUserPassPolicy, companyCode, 2);
                                            }
                                            else
                                            {
                                                return UpgradeDataBase(objDalriTra, objEssData, obj);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        // Every failed or interrupted login arrives here with the company list rebuilt; API calls
        // get the InvalidLogin view and browser calls get Index with the posted model.
        EndLogOff:
            GetCompanyCode(objEssData);
            if (obj.IsApiAuth)
                return View("InvalidLogin");
            else
                return View("Index", obj);
        }
        #endregion

        #region Menu
        public ActionResult TopNav()
        {
            // Reads the menu DoLogin stored encrypted in session.
            var lstMenu = SpineCommonLib.Validate.Decrypt_Deserialize_Object<List<MenuInfo>>(Session["App_Mnu"]);
            return PartialView(lstMenu);
        }
        #endregion

        #region DoLogout
        /// <summary>
        /// Clears the user's session record when an identity is in session, writes the logout log,
        /// then tears down session, TempData and the forms cookie before returning to the login
        /// page.
        /// </summary>
        public ActionResult DoLogOut()
        {
            DalriTra objDalriTra = null;
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            if (System.Web.HttpContext.Current.Session["DalriTra" + HttpContext.Session.SessionID] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + HttpContext.Session.SessionID]);

                objUserSpineManager = new UserSpineManager(objDalriTra);
                objUserSpineManager.ClearCurrentSession(objDalriTra.UserId, HttpContext.Session.SessionID);
            }
            // Called before Session.Clear so it can still read the identity; without one, its own
            // catch swallows the failure and nothing is logged.
            AddLog("DoLogOut");
            Session.Clear();
            TempData.Clear();
            FormsAuthentication.SignOut();
            Session.Abandon();
            // An empty ASP.NET_SessionId cookie replaces the old session ID so the next request
            // starts a new session.
            Response.Cookies.Add(new System.Web.HttpCookie("ASP.NET_SessionId", ""));
            return RedirectToAction("Index", "Login");
        }
        /// <summary>
        /// Same teardown as DoLogOut, minus the session-record clear and the log entry.
        /// </summary>
        public ActionResult SessionExpire()
        {
            Session.Clear();
            TempData.Clear();
            FormsAuthentication.SignOut();
            Session.Abandon();
            Response.Cookies.Add(new System.Web.HttpCookie("ASP.NET_SessionId", ""));
            return View();
        }
        /// <summary>
        /// Logged-in users, those with an identity in session, see the view; everyone else goes
        /// back to the login page.
        /// </summary>
        public ActionResult InvalidRequest()
        {
            if (System.Web.HttpContext.Current.Session["DalriTra" + HttpContext.Session.SessionID] != null)
            {
                return View();
            }
            else
            {
                objUserSpine = new UserSpine();
                return RedirectToAction("Index", "Login", objUserSpine);
            }
        }
        #endregion

        #region Change Password
        public ActionResult ChangePassword()
        {
            UserSpine objUserSpine = new UserSpine();
            // Prefilled from App_User, which DoLogin sets after a successful login.
            objUserSpine.UserName = (string)Session["App_User"];
            return PartialView("ChangePassword", objUserSpine);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Builds the key prefix from the app domain's friendly name: the text after the last '/',
        /// cut at the first '-', plus '@'; "/LM/W3SVC/1/ROOT/Pay-1-1234" gives "Pay@". An
        /// application at the site root yields "ROOT@", so the base directory's last folder is used
        /// instead: "C:\inetpub\site\" gives "site@".
        /// </summary>
        private string ReturnDomainName()
        {
            string domainName = System.AppDomain.CurrentDomain.FriendlyName;
            domainName = domainName.Substring(domainName.LastIndexOf('/') + 1);
            domainName = domainName.Split('-')[0] + "@";
            if (domainName == "ROOT@" || domainName == null)
            {
                domainName = System.AppDomain.CurrentDomain.BaseDirectory;
                // Dropping the first and last characters removes the trailing backslash, so
                // LastIndexOf finds the separator before the final folder name.
                domainName = domainName.Substring(1, domainName.Length - 2);
                domainName = domainName.Substring(domainName.LastIndexOf('\\') + 1) + "@";
            }
            return domainName;
        }
        /// <summary>
        /// Combines the domain prefix with the machine serial key from SoftwareLock and lets
        /// ValidateWebPay decide; userKey is returned through ref whichever way the check goes.
        /// </summary>
        private bool ValidateMe(SpineEssData.SpineEssData objEssData, ref string userKey)
        {
            bool mSuccess = false;

            SoftwareLock.SoftwareLock objSoftwareLock = new SoftwareLock.SoftwareLock();
            userKey = ReturnDomainName() + objSoftwareLock.SerialKey;

            if (objEssData.ValidateWebPay(userKey))
            {
                mSuccess = true;
            }


            return mSuccess;
        }
        /// <summary>
        /// validateType 1 records a failed login and may lock the account; validateType 2 runs
        /// after a successful login and checks first-login change, password expiry and the expiry
        /// alert. The super user and a missing policy record skip all of this: type 1 then just
        /// returns to Index and type 2 goes on to UpgradeDataBase. Paths that end at endPolicy put
        /// the user name in TempData and redirect to Index.
        /// </summary>
        private ActionResult ValidateUserPassPolicies(List<AppSetUp> lstPasswordPolicySetup, SpineEssData.SpineEssData objEssData, UserSpine objUserSpine, UserPassPolicy objUserPassPolicy, string CompanyCode, int validateType)
        {
            if (lstPasswordPolicySetup != null)
            {
                if (objUserPassPolicy != null && objUserPassPolicy.UserId != superUserId)
                {
                    if (objUserPassPolicy.PassLock != "Y")
                    {
                        DalriTra objDalriTra = new DalriTra();
                        // A fresh identity holding only the company code is enough for
                        // UserPassPolicyManager to reach the user's policy record.
                        objDalriTra.CompanyCode = CompanyCode;
                        UserPassPolicyManager mUserPassPolicyManager = new UserPassPolicyManager(objDalriTra);
                        switch (validateType)
                        {
                            case 1:
                                // The attempt is saved first; when LockpassAttempts is 1 and the
                                // count reaches LockpassAttemptsLen, the account is locked. With a
                                // limit of 3, the third failure sets LoginAttempt to 3 and
                                // PassLock to "Y".
                                objUserPassPolicy.LoginAttempt++;
                                mUserPassPolicyManager.Save(objUserPassPolicy);
                                var maxPassLock = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstPasswordPolicySetup, "LockpassAttempts"));
                                var maxLockpassAttemptsLen = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstPasswordPolicySetup, "LockpassAttemptsLen"));
                                if (maxPassLock == 1)
                                {
                                    if (objUserPassPolicy.LoginAttempt >= maxLockpassAttemptsLen)
                                    {
                                        objUserPassPolicy.PassLock = "Y";
                                        mUserPassPolicyManager.Save(objUserPassPolicy);
                                        this.AddToastMessage("Account locked", "Your account is locked due to the maximum number of attempts exceeded.", ToastType.Error);
                                    }
                                }
                                goto endPolicy;
                            case 2:
                                // When FirstLogChangePass is 1 and the user's FirstLogFlag is "Y",
                                // both change-password flags are set and the login page is
                                // returned without moving on to the upgrade check.
                                var firstLogChangePassSetup = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstPasswordPolicySetup, "FirstLogChangePass"));
                                if (firstLogChangePassSetup == 1)
                                {
                                    if (objUserPassPolicy.FirstLogFlag == "Y")
                                    {
                                        Session["ChngPassFirstTime"] = true;
                                        Session["ChngPassOnExpire"] = true;
                                        this.AddToastMessage("Password change required", $"Password change is required for {objUserSpine.UserName}.", ToastType.Info);
                                        GetCompanyCode(objEssData);
                                        return View("Index", objUserSpine);
                                    }
                                }
                                var alertBeforeDaysSetup = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstPasswordPolicySetup, "AlertBeforeDays"));
                                var passExpiryDaysSetup = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstPasswordPolicySetup, "PassExpiryDays"));
                                // TimeSpan.Days truncates toward zero: an expiry 36 hours ahead
                                // gives 1 and one 12 hours ahead gives 0, which already counts as
                                // expired below.
                                int totalDays = (objUserPassPolicy.ExpDate - DateTime.Now).Days;
                                // The expiry check runs only when PassExpiryDays is positive; an
                                // expired password sets ChngPassOnExpire and returns the login
                                // page.
                                if (passExpiryDaysSetup > 0)
                                {
                                    if (totalDays <= 0)
                                    {
                                        Session["ChngPassOnExpire"] = true;
                                        this.AddToastMessage("Password Expired", $"Password has been expired for {objUserSpine.UserName}. Please change the password.", ToastType.Info);
                                        GetCompanyCode(objEssData);
                                        return View("Index", objUserSpine);
                                    }
                                }
                                if (alertBeforeDaysSetup > 0)
                                {
                                    // Within the alert window only the note is shown and the
                                    // counters are left as they are; outside it, or with alerts
                                    // off, LoginAttempt is reset to 0 and the lock cleared.
                                    if (totalDays <= alertBeforeDaysSetup)
                                    {
                                        this.AddToastMessage("Note", $"Password will expire in {totalDays} day(s).", ToastType.Info);
                                    }
                                    else
                                    {
                                        objUserPassPolicy.LoginAttempt = 0;
                                        objUserPassPolicy.PassLock = "N";
                                        mUserPassPolicyManager.Save(objUserPassPolicy);
                                    }
                                }
                                else
                                {
                                    objUserPassPolicy.LoginAttempt = 0;
                                    objUserPassPolicy.PassLock = "N";
                                    mUserPassPolicyManager.Save(objUserPassPolicy);
                                }
                                break;
                        }
                    }
                    else
                    {
                        this.AddToastMessage("Account locked", "Your account is locked due to the maximum number of attempts exceeded.", ToastType.Error);
                        // Depends on the objUserSpineManager field set by DoLogin before this
                        // method is called.
                        objUserSpineManager.ClearCurrentSession(objUserPassPolicy.UserId, HttpContext.Session.SessionID);
                        goto endPolicy;
                    }
                }
                else if (validateType == 1)
                {
                    goto endPolicy;
                }
            }
            else if (validateType == 1)
            {
                goto endPolicy;
            }
            // The identity DoLogin stored in session feeds the upgrade check once the policy
            // checks pass.
            var objCurrentIdentity = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + HttpContext.Session.SessionID]);
            return UpgradeDataBase(objCurrentIdentity, objEssData, objUserSpine);
        endPolicy:
            TempData["ChngPass_UserName"] = objUserSpine.UserName;
            return RedirectToAction("Index");
        }
        /// <summary>
        /// Writes a login or logout row only when setup Log/LoginLog equals "1". Every failure is
        /// swallowed, including a missing session identity, and so is a user ID above 255, for
        /// which Convert.ToByte throws OverflowException; in those cases no row is written.
        /// </summary>
        private void AddLog(string mAction)
        {
            try
            {
                DalriTra objDalriTra = null;
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(HttpContext.Session["DalriTra" + HttpContext.Session.SessionID]);

                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                AppSetUp objUSA = objAppSetUpManager.GetItem("Log", "LoginLog");
                if (objUSA?.SetupValue == "1")
                {
                    UserLogManager objManager = new UserLogManager(objDalriTra);
                    UserLog objUserLog = new UserLog();
                    objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                    objUserLog.EntryTime = DateTime.Now;
                    objUserLog.ModuleId = "Login";
                    objUserLog.ActionId = 1;
                    // Any action name other than "DoLogin" is recorded as "Log Out".
                    objUserLog.Remarks = $"User : {objDalriTra.UserName} - {(mAction == "DoLogin" ? "Log In" : "Log Out")}";
                    objManager.Save(objUserLog);
                }
            }
            catch (Exception)
            {
                //didnothing..
            }
        }
        /// <summary>
        /// Copies license fields into the object the login view displays. Users and Employees show
        /// "XX" when their licensed count is 0. ExpDate is parsed strictly as dd/MM/yyyy with the
        /// invariant culture, and AcquisitionDate is today's date.
        /// </summary>
        private SoldaFen.BO.Helpers.LicenseInfo GetLicenseInfo(SpineEssData.SpineEssData objEssData, string userKey)
        {
            SoldaFen.BO.Helpers.LicenseInfo objLicenseInfo = new SoldaFen.BO.Helpers.LicenseInfo();
            objLicenseInfo.IsValidKey = true;
            objLicenseInfo.LicenseKey = userKey;
            objLicenseInfo.CompName = objEssData.Lic101;
            // All but the last four characters are replaced with X: "1234567890" becomes
            // "XXXXXX7890".
            objLicenseInfo.CompMobile = !string.IsNullOrWhiteSpace(objEssData.mMobileNo) ? Convert.ToString(objEssData.mMobileNo).Replace(Convert.ToString(objEssData.mMobileNo).Substring(0, (objEssData.mMobileNo.Length - 4)), new string('X', (objEssData.mMobileNo.Length - 4))) : string.Empty;
            objLicenseInfo.CompEmail = !string.IsNullOrWhiteSpace(objEssData.mEmailId) ? MaskedMailId(objEssData.mEmailId) : string.Empty;
            objLicenseInfo.ProductName = $"{SpineDBHelper.SpinePayFilters.ProductName}-{SpineDBHelper.SpinePayFilters.ProductSuffixName}";
            objLicenseInfo.Version = $"{SpineDBHelper.SpinePayFilters.UpgradedNo}";
            objLicenseInfo.LicenseType = (objEssData.isSaasClient == true ? "SAAS" : "Regular");
            objLicenseInfo.Users = objEssData.NoOfPayrollUser == 0 ? "XX" : objEssData.NoOfPayrollUser.ToString();
            objLicenseInfo.Employees = objEssData.MaxEmpCount == 0 ? "XX" : objEssData.MaxEmpCount.ToString();
            objLicenseInfo.AcquisitionDate = DateTime.Now.Date;
            objLicenseInfo.ExpiryDate = DateTime.ParseExact(objEssData.ExpDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            objLicenseInfo.NoOfDatabase = objEssData.NoOfPayrollCompany.ToString();
            objLicenseInfo.NoOfSubCompany = objEssData.NoOfSubCompany.ToString();
            objLicenseInfo.IsDemo = objEssData.isDemo == true ? "[DEMO Version]" : "";
            return objLicenseInfo;
        }
        #endregion
        #region UrlFileAcess
        /// <summary>
        /// Joins uploadPath and savedFileName, resolves a "~" path to a physical path, and streams
        /// the file as text/plain under a download name. The saved file's extension is appended
        /// when the user's name has none or a different one: "report" with "abc.xlsx" gives
        /// "report.xlsx", and "report.pdf" gives "report.pdf.xlsx". A missing file or any exception
        /// returns a JSON message instead of a file.
        /// </summary>
        public ActionResult DownloadFile(FileUploder objFileUploader)
        {
            try
            {
                string downloadableFileName = string.Empty;

                objFileUploader.savedFileName = objFileUploader.uploadPath + objFileUploader.savedFileName;
                if (System.IO.Path.GetExtension(objFileUploader.userFileName) == "")
                {
                    downloadableFileName = objFileUploader.userFileName + System.IO.Path.GetExtension(objFileUploader.savedFileName);
                }
                else
                {
                    if (System.IO.Path.GetExtension(objFileUploader.userFileName) != System.IO.Path.GetExtension(objFileUploader.savedFileName))
                    {
                        downloadableFileName = objFileUploader.userFileName + System.IO.Path.GetExtension(objFileUploader.savedFileName);
                    }
                    else
                    {
                        downloadableFileName = objFileUploader.userFileName;
                    }
                }
                
                if(objFileUploader.savedFileName.Contains("~"))
                {
                    objFileUploader.savedFileName = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(objFileUploader.savedFileName);
                }
                if (System.IO.File.Exists(objFileUploader.savedFileName) == true)
                {
                    return File(objFileUploader.savedFileName, "text/plain", downloadableFileName);
                }
                else
                {
                    return Json("File not found.", JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception)
            {
                var errorMsg = "Error: In downloading file";
                return Json(errorMsg, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Answers only requests that carry an X-Requested-With header; the file name is the last
        /// segment of the raw URL with any query string removed, returned as an octet stream.
        /// </summary>
        public ActionResult UrlFileAccess()
        {
            if (Request.Headers["X-Requested-With"] != null)
            {
                string myFile = string.Empty;
                myFile = System.IO.Path.GetFileName(Request.RawUrl);
                if (myFile.Contains("?"))
                {
                    myFile = myFile.Remove(myFile.IndexOf("?"));
                }
                return File(myFile, "application/octet-stream");
            }
            else
            {
                return View("InvalidFileRequest");
            }
        }
        #endregion
        #region Show Error Log
        public ActionResult ShowErrorLog()
        {
            return View();
        }
        #endregion


        #region SendOTP
        /// <summary>
        /// Hands the call to a new CommonController instance and returns its result.
        /// </summary>
        public ActionResult SendOTP(string usedFor, int UserId = 0)
        {
            var commonController = new AlreRex.Areas.GeneralUtility.Controllers.CommonController();
            return commonController.SendOTP(usedFor, UserId);
        }

        /// <summary>
        /// After a valid OTP, the database named by userMapCode, encrypted as the company code, has
        /// its super password set to superPassword. In the JSON, success is false only when an
        /// exception occurs, valid reports the OTP result, and reseted is true when at least one
        /// row changed.
        /// </summary>
        public ActionResult ValidateOTP(string otp, string usedFor, string userMapCode = "")
        {
            try
            {
                if (AlreRex.Areas.GeneralUtility.Controllers.CommonController.ValidateOTP(otp, usedFor))
                {
                    DalriTra objDalriTra = new DalriTra();
                    string companyCode = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), userMapCode);

                    objDalriTra.CompanyCode = companyCode;

                    UserSpineManager objUserSpineManager = new UserSpineManager(objDalriTra);
                    int rows = objUserSpineManager.ResetSuperPassword(superPassword);
                    if (rows > 0)
                    {
                        return Json(new { success = true, valid = true, reseted = true, message = "Password reset to 'DEFAULT_PASSWORD'" }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = true, valid = true, reseted = false, message = "Password not reset" }, JsonRequestBehavior.AllowGet);
                    }

                }
                else
                {
                    return Json(new { success = true, valid = false, reseted = false, message = "Invalid OTP" }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception xe)
            {
                return Json(new { success = false, valid = false, reseted = false, message = xe.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Reports only whether the OTP is valid for the given purpose; success stays true either
        /// way.
        /// </summary>
        public ActionResult ValidateUserAuthOTP(string otp, string usedFor)
        {
            if (AlreRex.Areas.GeneralUtility.Controllers.CommonController.ValidateOTP(otp, usedFor))
            {
                return Json(new { success = true, valid = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = true, valid = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same check as ValidateUserAuthOTP, kept as a separate endpoint.
        /// </summary>
        public ActionResult ValidateStructDBCntOTP(string otp, string usedFor)
        {
            if (AlreRex.Areas.GeneralUtility.Controllers.CommonController.ValidateOTP(otp, usedFor))
            {
                return Json(new { success = true, valid = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = true, valid = false }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion
        /// <summary>
        /// Returns false with a toast when the connection check fails or throws; only the thrown
        /// case is also written to the exception log.
        /// </summary>
        public bool checkDBConfig(DalriTra objDalriTra)
        {
            try
            {
                DataUpgradeManager objDataUpgradeManager = new DataUpgradeManager(objDalriTra);
                if (objDataUpgradeManager.CheckDBConfig()==false)
                {
                    this.AddToastMessage("Database Connection Error", "Cannot connect database as connection string is not proper.", ToastType.Error);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Database Connection Error", "Cannot connect database as connection string is not proper.", ToastType.Error);
                Type method = Type.GetType("AlreRex.Areas.Home.Controllers.LoginController");
                SpineCommonLib.SpineException.ExceptionLog("Cannot can't database, connection string is not proper.", ex, method, SpineCommonLib.SpineException.SpineExceptionType.ManualException);
                return false;
            }
            
        }
        /// <summary>
        /// objEssData is passed as dynamic, so the InitialScripts overload is bound at run time.
        /// </summary>
        private void InitScripts(DalriTra objDalriTra, string AvoidMenuList, dynamic objEssData)
        {
            DataUpgradeManager objDataUpgradeManager = new DataUpgradeManager(objDalriTra);
            objDataUpgradeManager.InitialScripts(AvoidMenuList, objEssData);
        }

        #region GetDataBaseStructureCount
        /// <summary>
        /// dbName is encrypted into the company code that selects the connection; success is true
        /// whenever a non-null list comes back.
        /// </summary>
        public JsonResult GetDataBaseStructureCount(string dbName)
        {
            DalriTra objDalriTra = new DalriTra();
            string companyCode = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), dbName);

            objDalriTra.CompanyCode = companyCode;
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            var lst = objPageFieldManager.GetDataBaseStructureCount(dbName);
            return Json(new { success = lst == null ? false : true, data = lst }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// dbName only selects the connection here; keyName alone chooses which detail rows are
        /// returned.
        /// </summary>
        public JsonResult GetDataBaseStructureCountDetail(string dbName, string keyName)
        {
            DalriTra objDalriTra = new DalriTra();
            string companyCode = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), dbName);

            objDalriTra.CompanyCode = companyCode;
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            var lst = objPageFieldManager.GetDataBaseStructureCountDetail(keyName);
            return Json(new { success = lst == null ? false : true, data = lst }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        /// <summary>
        /// An up-to-date database goes straight to the dashboard. Otherwise, if AllowUpgrade
        /// permits, an enabled Log/AutoUpgrade setting runs the upgrade: success goes to the
        /// dashboard and failure re-renders the login page with a toast. Without auto-upgrade,
        /// members of the admin group go to the upgrade page and everyone else to ContactAdmin.
        /// </summary>
        private ActionResult UpgradeDataBase(DalriTra objDalriTra, SpineEssData.SpineEssData objEssData, UserSpine obj)
        {
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            DataUpgradeManager objDataUpgradeManger = new DataUpgradeManager(objDalriTra);
            bool isAutoUpgradeEnabled = (objAppSetUpManager.GetItem("Log", "AutoUpgrade")?.SetupValue == "1" ? true : false);
            if (objDataUpgradeManger.ValidateUpgradeNo(objDalriTra))
            {
                return RedirectToAction("Index", "Dashboard", new { area = "Dashboard" });
            }
            else
            {
                if (AlreRex.Areas.GeneralUtility.Controllers.CommonController.AllowUpgrade())
                {
                    if (isAutoUpgradeEnabled)
                    {
                        bool status = false;
                        string returnError = string.Empty;
                        status = objDataUpgradeManger.UpgradeDatabase(System.Web.HttpContext.Current.User.Identity.Name, objEssData, ref returnError);
                        if (status)
                        {
                            return RedirectToAction("Index", "Dashboard", new { area = "Dashboard" });
                        }
                        else
                        {
                            // A failure whose message equals the UAE_upgrade_failed resource gets
                            // its own toast title.
                            if (returnError == SpineCommonLib.Properties.Resources.UAE_upgrade_failed)
                            {
                                this.AddToastMessage("UAE upgrade failed", returnError, ToastType.Info);
                            }
                            else
                            {
                                this.AddToastMessage("Auto upgrade failed", returnError, ToastType.Info);
                            }

                            GetCompanyCode(objEssData);
                            if (obj.IsApiAuth)
                                return View("InvalidLogin");
                            else
                                return View("Index", obj);
                        }
                    }
                    else
                    {
                        // Val turns a missing or non-numeric AdminGroupId into 0, and the != 0
                        // check stops users in group 0 from matching in that case.
                        if (objDalriTra.UserGroup == Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(SpineDBHelper.SpinePayFilters.AdminGroupId ?? "")) && objDalriTra.UserGroup != 0)
                        {
                            return RedirectToAction("Index", "Upgrade", new { area = "Home" });
                        }
                        else
                        {
                            return RedirectToAction("ContactAdmin", "Upgrade", new { area = "Home" });
                        }
                    }
                }
                else
                {
                    return RedirectToAction("ContactAdmin", "Upgrade", new { area = "Home" });
                }
            }
        }

        /// <summary>
        /// Decrypts the company code back to a connection string name and returns the text after
        /// the first '=' in the first segment containing "initial catalog"; "Initial Catalog=PayC3"
        /// gives "PayC3". A missing connection or segment returns an empty string.
        /// </summary>
        private string GetInitialCataLog(DalriTra objDalriTra)
        {
            string compCode;
            List<string> strDecrypted;
            string strInitialCataLog;
            try
            {
                compCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
                strDecrypted = System.Configuration.ConfigurationManager.ConnectionStrings[compCode].ConnectionString.Split(';').ToList();
                strInitialCataLog = strDecrypted.Where(a => a.ToLower().Contains("initial catalog")).FirstOrDefault().Split('=')[1];

            }
            catch (Exception ex)
            {
                strInitialCataLog = "";
            }

            return strInitialCataLog;
        }

        /// <summary>
        /// Moves legacy folders under the path from GetFinalPath. ReportSettings is moved when the
        /// target is absent, or merged with overwrite and then deleted when both exist. Company and
        /// EmployeePhoto are renamed to CompanyLogo and EmpPhotoes only when the target is absent.
        /// Errors are logged and not rethrown.
        /// </summary>
        private void ShiftReportSettings()
        {

            try
            {
                if (System.IO.Directory.Exists(Server.MapPath("~/ReportSettings")) && !(System.IO.Directory.Exists(Server.MapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("ReportSettings/")))))
                {
                    System.IO.Directory.Move(Server.MapPath("~/ReportSettings"), Server.MapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("ReportSettings/")));
                }
                else if (System.IO.Directory.Exists(Server.MapPath("~/ReportSettings")) && (System.IO.Directory.Exists(Server.MapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("ReportSettings/")))))
                {
                    Copy(Server.MapPath("~/ReportSettings"), Server.MapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("ReportSettings/")));
                    System.IO.Directory.Delete(Server.MapPath("~/ReportSettings"), true);
                }

                if (System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("Company/")))
                    && !(System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("CompanyLogo/")))))
                {
                    System.IO.Directory.Move(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("Company/")), AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("CompanyLogo/")));
                }

                if (System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("EmployeePhoto/")))
                    && !(System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("EmpPhotoes/")))))
                {
                    System.IO.Directory.Move(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("EmployeePhoto/")), AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetFinalPath("EmpPhotoes/")));
                }
            }
            catch (Exception ex)
            {
                Type method = Type.GetType("AlreRex.Areas.Home.Controllers.LoginController");
                SpineCommonLib.SpineException.ExceptionLog($"Failed to move ReportSettings folder into {AlreRex.Areas.GeneralUtility.Controllers.CommonController.MainDirectory} folder.", ex, method, SpineCommonLib.SpineException.SpineExceptionType.ManualException);
            }
        }


        #region Copy Directory
        /// <summary>
        /// Copies the whole tree under sourceDirectory into targetDirectory through CopyAll.
        /// </summary>
        public static void Copy(string sourceDirectory, string targetDirectory)
        {
            DirectoryInfo diSource = new DirectoryInfo(sourceDirectory);
            DirectoryInfo diTarget = new DirectoryInfo(targetDirectory);

            CopyAll(diSource, diTarget);
        }

        /// <summary>
        /// Files already in the target are overwritten because CopyTo is called with true, and
        /// CreateSubdirectory returns an existing folder, so repeated copies merge into the
        /// existing tree.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            try
            {
                // Check if the target directory exists, if not, create it.
                if (!Directory.Exists(target.FullName))
                {
                    Directory.CreateDirectory(target.FullName);
                }

                // Copy each file into it’s new directory.
                foreach (FileInfo fi in source.GetFiles())
                {
                    Console.WriteLine(@"Copying {0}\{1}", target.FullName, fi.Name);
                    fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
                }

                // Copy each subdirectory using recursion.
                foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
                {
                    DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                    CopyAll(diSourceSubDir, nextTargetSubDir);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Writes the user-data paths to session, with UseCommonUserData "Y" only when a path is
        /// set, and copies the edition, country and multi-group flags to
        /// SpineDBHelper.SpinePayFilters, where DoLogin's country checks read them. It returns
        /// false only for a UAE or international license with an empty country code.
        /// </summary>
        private bool AssignEssKeyFlag(SpineEssData.SpineEssData objEssData)
        {
            Session["CommonUserDataPath"] = (string.IsNullOrEmpty(objEssData.UserDataPath) == true ? "" : objEssData.UserDataPath);
            Session["UseCommonUserData"] = (string.IsNullOrEmpty(objEssData.UserDataPath) == true ? "N" : "Y");
            Session["CommonUserDataRelPath"] = (string.IsNullOrEmpty(objEssData.UserDataRelPath) == true ? "" : objEssData.UserDataRelPath);
            SpineDBHelper.SpinePayFilters.International_version = objEssData.International_version;
            SpineDBHelper.SpinePayFilters.UAE_Version = objEssData.UAE_version;
            SpineDBHelper.SpinePayFilters.CountryCode = objEssData.CountryCode;
            SpineDBHelper.SpinePayFilters.IsMultiGroup = objEssData.MultiGroup;
            if (SpineDBHelper.SpinePayFilters.International_version == true || SpineDBHelper.SpinePayFilters.UAE_Version == true)
            {
                // currencyRequired is only ever set to true here and is not reset when neither
                // edition flag is on.
                SpineDBHelper.SpinePayFilters.currencyRequired = true;
                if (string.IsNullOrEmpty(SpineDBHelper.SpinePayFilters.CountryCode))
                {
                    this.AddToastMessage("Error", "Country Code is missing, it cannot be blank.", ToastType.Error);
                    return false;
                }
            }
            return true;
        }

        public JsonResult ResetSession()
        {
            // Returns the session timeout in minutes; a request that uses session state also
            // renews that sliding timeout.
            return Json(Session.Timeout, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Rebuilds a UserSpine from the identity in session. If the database is already current it
        /// goes to the dashboard; otherwise it revalidates the license and edition flags and calls
        /// UpgradeDataBase. Any exception, including one caused by a missing session identity,
        /// sends the user back to Index.
        /// </summary>
        public ActionResult UpgradeOTPAuthUser()
        {
            try
            {
                bool auth = false;
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                DalriTra objDalriTra = null;
                UserSpine objUserSpine = new UserSpine();
                if (System.Web.HttpContext.Current.Session["DalriTra" + HttpContext.Session.SessionID] != null)
                {
                    objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + HttpContext.Session.SessionID]);
                    objUserSpine.UserId = objDalriTra.UserId;
                    objUserSpine.UserName = objDalriTra.UserName;
                    objUserSpine.UserMapId = objDalriTra.UserMapId;
                    objUserSpine.UserKey = objDalriTra.UserKey;
                }
                if (objDalriTra != null)
                {
                    DataUpgradeManager objDataUpgradeManger = new DataUpgradeManager(objDalriTra);
                    auth = objDataUpgradeManger.ValidateUpgradeNo(objDalriTra);
                }
                if (auth == false)
                {
                    if (ValidateMe(objEssData, ref userKey) == false)
                    {
                        return RedirectToAction("Index");
                    }
                    else
                    {
                        if (AssignEssKeyFlag(objEssData) == false)
                        {
                            return RedirectToAction("Index");
                        }
                        else
                        {
                            return UpgradeDataBase(objDalriTra, objEssData, objUserSpine);
                        }
                    }
                }
                return RedirectToAction("Index", "Dashboard", new { area = "Dashboard" });
            }
            catch (Exception ex)
            {
                return RedirectToAction("Index");
            }
        }

        private string MaskedMailId(string mailId)
        {
            try
            {
                return $"{mailId[0]}****{mailId.Substring(mailId.IndexOf('@') - 1)}";
            }
            catch (Exception)
            {
                return mailId;
            }
        }

        public JsonResult GetLicenseInformation()
        {
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            objUserSpine = new UserSpine();
            // With an invalid key, objLicInfo holds whatever the new UserSpine carries, and
            // GetCompanyCode is skipped.
            if (ValidateMe(objEssData, ref userKey))
            {
                GetCompanyCode(objEssData);
                objUserSpine.objLicenseInfo = GetLicenseInfo(objEssData, userKey);
            }

            var photoMsg = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetCountryFlag();
            return Json(new { success = true, objLicInfo = objUserSpine.objLicenseInfo, msg = photoMsg }, JsonRequestBehavior.AllowGet);
        }

    }
}
