using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    /// <summary>
    /// Shared helpers of the MVC areas: the UserData folders, the licence data of the signed-in user and one-time
    /// passwords. This file holds the members the start of the site and the Home area use; the class is partial so the
    /// other areas' members can be added beside it.
    /// </summary>
    public partial class CommonController : Controller
    {
        /// <summary>Folder under the site root that holds the companies' files (photos, logos, templates, ...).</summary>
        public static string MainDirectory = "UserData";

        private const int OTP_VALID_MINUTES = 10;

        #region UserData paths
        /// <summary>
        /// The path of a folder or file inside the UserData folder: "~/UserData/" + relPath, with the company's database
        /// name in between when the setting UserDataDynamic is true ("~/UserData/C002/EmpPhotoes/"), or under the common
        /// UserData path of the licence (Session["CommonUserDataPath"]) when one is set.
        /// </summary>
        public static string GetFinalPath(string relPath)
        {
            relPath = Convert.ToString(relPath ?? "").Replace("\\", "/");
            if (relPath.StartsWith("~"))
                relPath = relPath.Substring(1);
            relPath = relPath.TrimStart('/');
            if (relPath.StartsWith(MainDirectory + "/", StringComparison.OrdinalIgnoreCase))
                relPath = relPath.Substring(MainDirectory.Length + 1);

            string company = string.Empty;
            var session = System.Web.HttpContext.Current?.Session;
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["UserDataDynamic"]) && session != null)
                company = Convert.ToString(session["App_InitialCataLog"] ?? "").Trim();

            string root;
            if (session != null && Convert.ToString(session["UseCommonUserData"]) == "Y" && Convert.ToString(session["CommonUserDataPath"]) != "")
                root = Convert.ToString(session["CommonUserDataPath"]).TrimEnd('/', '\\') + "/";
            else
                root = "~/" + MainDirectory + "/";

            if (company != string.Empty)
                root += company + "/";
            return root + relPath;
        }

        /// <summary>Physical path of an application path ("~/..."); a path that is already physical is returned as it is.</summary>
        public static string GetServerMapPath(string path)
        {
            path = Convert.ToString(path ?? "");
            if (path.StartsWith("~") || path.StartsWith("/"))
                return System.Web.Hosting.HostingEnvironment.MapPath(path);
            return path;
        }

        /// <summary>
        /// Application path of the flag image of the licensed country (SpinePayFilters.CountryCode), "" when there is none.
        /// </summary>
        public static string GetCountryFlag()
        {
            string countryCode = Convert.ToString(SpineDBHelper.SpinePayFilters.CountryCode ?? "").Trim();
            if (countryCode == string.Empty)
                return string.Empty;
            string flag = "~/Images/Flags/" + countryCode + ".png";
            if (!System.IO.File.Exists(GetServerMapPath(flag)))
                return string.Empty;
            return VirtualPathUtility.ToAbsolute(flag);
        }
        #endregion

        #region Licence
        private static DalriTra CurrentDalriTra()
        {
            var session = System.Web.HttpContext.Current?.Session;
            if (session == null || session["DalriTra" + session.SessionID] == null)
                return null;
            return SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(session["DalriTra" + session.SessionID]);
        }

        /// <summary>
        /// The licence data for the signed-in user's key. The object is returned even when the key does not validate;
        /// its fields then keep their defaults (no module, no limit).
        /// </summary>
        public static SpineEssData.SpineEssData ReturnEssData()
        {
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            DalriTra objDalriTra = CurrentDalriTra();
            if (objDalriTra != null)
                objEssData.ValidateWebPay(objDalriTra.UserKey);
            return objEssData;
        }

        /// <summary>
        /// Whether the licence allows upgrading the database: the key validates and the licence has not expired more than
        /// seven days ago.
        /// </summary>
        public static bool AllowUpgrade()
        {
            bool result = false;
            DalriTra objDalriTra = CurrentDalriTra();
            if (objDalriTra == null)
                return false;
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            if (objEssData.ValidateWebPay(objDalriTra.UserKey))
            {
                string[] arr = objEssData.ExpDate.Split('/');
                if (arr.Length == 3)
                {
                    DateTime verifyDate = new DateTime(Convert.ToInt32(arr[2]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[0]));
                    result = !(verifyDate.AddDays(7) < DateTime.Now.Date);
                }
            }
            return result;
        }
        #endregion

        #region OTP
        /// <summary>
        /// Sends a six-digit one-time password by SMS and keeps it in the session for ValidateOTP, valid ten minutes:
        /// to the user's mobile for a user id, else to the licensed company's mobile (the super user's password reset).
        /// </summary>
        public ActionResult SendOTP(string usedFor, int UserId = 0)
        {
            try
            {
                string mobileNo = string.Empty;
                if (UserId > 0)
                {
                    DalriTra objDalriTra = CurrentDalriTra();
                    if (objDalriTra != null)
                        mobileNo = Convert.ToString(new UserSpineManager(objDalriTra).GetItem(UserId)?.Mobile ?? "");
                }
                else
                {
                    mobileNo = Convert.ToString(ReturnEssData().mMobileNo ?? "");
                }

                if (mobileNo.Trim() == string.Empty)
                    return Json(new { success = false, message = "Mobile number not found." }, JsonRequestBehavior.AllowGet);

                string otp = NewOTP();
                Session["OTP_" + usedFor] = otp;
                Session["OTP_" + usedFor + "_Time"] = DateTime.Now;
                if (SpineSMS.SendSMS(mobileNo, $"{otp} is your one time password."))
                    return Json(new { success = true, message = "OTP sent." }, JsonRequestBehavior.AllowGet);
                return Json(new { success = false, message = "OTP could not be sent." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>True when the OTP is the one last sent for usedFor in this session and is not older than ten minutes; it can be used once.</summary>
        public static bool ValidateOTP(string otp, string usedFor)
        {
            var session = System.Web.HttpContext.Current?.Session;
            if (session == null || string.IsNullOrEmpty(otp))
                return false;
            string sent = Convert.ToString(session["OTP_" + usedFor] ?? "");
            object sentTime = session["OTP_" + usedFor + "_Time"];
            if (sent == string.Empty || !(sentTime is DateTime))
                return false;
            if (DateTime.Now.Subtract((DateTime)sentTime).TotalMinutes > OTP_VALID_MINUTES)
                return false;
            if (sent != otp.Trim())
                return false;
            session.Remove("OTP_" + usedFor);
            session.Remove("OTP_" + usedFor + "_Time");
            return true;
        }

        private static string NewOTP()
        {
            byte[] data = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(data);
            }
            return (BitConverter.ToUInt32(data, 0) % 1000000).ToString("D6");
        }
        #endregion
    }
}
