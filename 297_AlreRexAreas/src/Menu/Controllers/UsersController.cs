/*
 * Manages user accounts through MVC actions for list, add, edit, delete and password change, plus
 * a few JSON lookups. Every action relies on the DalriTra context that the constructor decrypts
 * from session, and builds a UserSpineManager or AppSetUpManager from it when needed. The Add and
 * Edit posts run ValidateSMTP before SaveData. SaveData nulls properties for inactive
 * UA_UserMaster page fields, saves, and picks its toast text from the PasswordPolicy setup. The
 * super user, whose id and name come from SpinePayFilters, is shielded from add and delete, and on
 * edit it keeps its stored name, password and lock state.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO.Helpers;
using System.Configuration;
using System.Web.Configuration;
using System.Net.Configuration;
using SpineDBHelper;


namespace AlreRex.Areas.Menu.Controllers
{
    public class UsersController : Controller
    {
        UserSpine objUserSpine = null;
        UserSpineManager objUserSpineManager = null;
        DalriTra objDalriTra = null;
        PageFieldManager objPageFieldManager = null;
        StringBuilder sb = null;
        AppSetUpManager objAppSetUpManager = null;
        /// <summary>
        /// These hold the super user's identity and its list of refused passwords, copied from
        /// SpinePayFilters when the controller is created.
        /// </summary>
        int UserID = SpinePayFilters.UserID;
        string superUserName = SpinePayFilters.superUserName;
        string superPassword = SpinePayFilters.superPassword;
        List<string> lstSuperRestrictedPass = SpinePayFilters.lstSuperRestrictedPass;
        List<PageField> lstPageField = null;

        public UsersController()
        {
            // The session key is "DalriTra" plus the session id; when the key is absent,
            // objDalriTra stays null and neither the module header nor the title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManger = new UserPageManager(objDalriTra);
                UserSpineManager.MODULENAME = objUserPageManger.GetPageHeader("UA_UserMaster");
                ViewBag.Title = General.SetTitle(UserSpineManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {

            return Json(new { success = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.Add, 6)]
        public ActionResult Add()
        {
            objUserSpineManager = new UserSpineManager(objDalriTra);
            // ESS data is looked up from the context's user key; when none comes back, the user is
            // sent back to the list with an error toast instead of the blank form.
            SpineEssData.SpineEssData objEssData = General.GetEssData(objDalriTra.UserKey);
            if (objEssData == null)
            {
                this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
                return RedirectToAction("List");
            }
            objUserSpine = new UserSpine();
            // The empty model is also kept in TempData under "Users" for the following request.
            TempData["Users"] = objUserSpine;
            return View(objUserSpine);
        }

        [MenuWelvoVoter(UserAction.Add, 6)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(UserSpine obj)
        {
            string errMsg = "";
            // Either a matching id or a matching name blocks the add; both must differ from the
            // super user's values.
            if (UserID != obj.UserId && superUserName != obj.UserName)
            {
                if (ValidateSMTP(obj, ref errMsg))
                {
                    if (SaveData(obj, ref errMsg))
                    {
                        return RedirectToAction("List");
                    }
                    else
                    {
                        // On failure the id is reset to 0 and the employee selection is rebuilt
                        // from Sngl_EmployeeID so the form shows the chosen employee again; the
                        // error toast was already added inside SaveData.
                        obj.UserId = 0;
                        obj.objSingleSelection.Sngl_EmployeeID = obj.Sngl_EmployeeID.ToString();
                        return View(obj);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return View("Add", obj);
                }
            }
            else
            {
                this.AddToastMessage("Error", "Can not add Super user.", ToastType.Error);
                return View("Add", obj);
            }

        }
        [MenuWelvoVoter(UserAction.Edit, 6)]
        public ActionResult Edit(int UserId, string UserName)
        {

            // This blocks only when the target matches the super user by both id and name and the
            // signed-in user is someone else, so the super user can still open its own record.
            if (UserID == UserId && superUserName == UserName && UserID != objDalriTra.UserId)  ////Restrict Super user to change its own
            {
                this.AddToastMessage("Error", "Can not change Super user.", ToastType.Error);
                return View("List", GetList());
            }
            else
            {
                objUserSpine = GetDetails(UserId);
                // The stored password is decrypted with the hash key from _DOTNETCOSNT so the form
                // holds it in plain text, and UserMapId seeds the employee selection.
                objUserSpine.UserPass = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objUserSpine.UserPass);
                objUserSpine.objSingleSelection.Sngl_EmployeeID = objUserSpine.UserMapId.ToString();
                TempData["Users"] = objUserSpine;
                return View("Add", objUserSpine);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 6)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(UserSpine obj)
        {
            string errMsg = "";
            // When the super user's record is posted, the name, the password (decrypted from the
            // stored copy) and PassLock are taken from the database, so the form cannot change
            // them.
            if (obj.UserId == SpinePayFilters.UserID)
            {
                UserSpine userObj = GetDetails(obj.UserId);
                obj.UserName = userObj.UserName;
                obj.UserPass = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), userObj.UserPass);
                obj.objUserPassPolicy.PassLock = userObj.objUserPassPolicy.PassLock;
            }
            if (ValidateSMTP(obj, ref errMsg))
            {
                if (SaveData(obj, ref errMsg))
                {
                    return RedirectToAction("List");
                }
                else
                {
                    obj.objSingleSelection.Sngl_EmployeeID = obj.Sngl_EmployeeID.ToString();
                    return View("Add", obj);
                }
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.Delete, 6)]
        public ActionResult Delete(List<UserSpine> UserList)
        {
            string errMsg = string.Empty;
            List<string> lstErrMsg = new List<string>();
            objUserSpineManager = new UserSpineManager(objDalriTra);
            foreach (var item in UserList)
            {
                // The super user is skipped only when both id and name match; every message,
                // including the manager's empty result on success, passes through LogDeleteMsg
                // into the list that ToastDeleteMsg shows.
                if (UserID == item.UserId && superUserName == item.UserName)
                {
                    errMsg = "Can not delete Super user.";
                }
                else
                {
                    errMsg = Convert.ToString(objUserSpineManager.Delete(item) ?? "").Trim();
                }
                CommonController.LogDeleteMsg(errMsg, lstErrMsg);
            }
            CommonController.ToastDeleteMsg(lstErrMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.View, 6)]
        public ActionResult List()
        {
            return View(GetList());
        }

        [HttpPost]
        public ActionResult ChangePassword(UserSpine obj)
        {
            string MsgHeader = "";
            string ErrMsg = "";
            string WarningMsg = "";
            string SuccessMsg = "";
            //passes the user name and decrypt using the Salt Data

            obj.UserName = SpineCommonLib.AESEncrytDecry.DecryptStringAES(obj.UserName, obj.SD);

            obj.UserPass = SpineCommonLib.AESEncrytDecry.DecryptStringAES(obj.UserPass, obj.SD);

            //decrypt on the data with salt and decrypt the user password on both sides

            obj.OldUserPass = SpineCommonLib.AESEncrytDecry.DecryptStringAES(obj.OldUserPass, obj.SD);

            // The user is looked up by the decrypted name; when no user is found, the reply
            // carries four empty messages.
            UserSpineManager objUserSpineManager = new UserSpineManager(objDalriTra);

            UserSpine item = objUserSpineManager.GetItem(obj.UserName);

            if (item != null)
            {
                // The stored password is decrypted with the same hash key as in Edit and compared
                // in plain text with the supplied old password.
                string Old = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), item.UserPass);
                if (obj.OldUserPass == Old)
                {
                    if (obj.OldUserPass != obj.UserPass)
                    {
                        // The refused-password list applies only to the super user's name and is
                        // compared case-insensitively; for example, if it held "admin", then
                        // "Admin" would be refused.
                        if (obj.UserName == superUserName && lstSuperRestrictedPass.Exists(a => a.ToLower() == obj.UserPass.ToLower()))
                        {
                            MsgHeader = "Sorry";
                            ErrMsg = "You cannot keep the new password as this (Weak password).";
                        }
                        else
                        {
                            item.UserPass = obj.UserPass;
                            item.OldUserPass = obj.OldUserPass;
                            // Because isChangePassword is set, SaveData adds no toast and reports
                            // a returned error only through ErrMsg, which becomes the JSON error
                            // here.
                            item.isChangePassword = true;
                            if (SaveData(item, ref ErrMsg))
                            {
                                AppSetUpManager objAppMgr = new AppSetUpManager(objDalriTra);
                                List<AppSetUp> lstAppSetUp = objAppMgr.GetList("PasswordPolicy");
                                if (lstAppSetUp != null)
                                {
                                    // Expiry handling runs only when PasswordPolicy setup rows
                                    // exist and SetPassPolicies is above zero; otherwise the plain
                                    // success message is returned.
                                    int SetPassPolicies = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppSetUp, "SetPassPolicies"));
                                    if (SetPassPolicies > 0)
                                    {
                                        int PassExpiryDays = Convert.ToInt32(objAppMgr.GetItem("PasswordPolicy", "PassExpiryDays").SetupValue);

                                        UserPassPolicyManager objUserPassPolicyMgr = new UserPassPolicyManager(objDalriTra);
                                        UserPassPolicy objUserPassPolicy = objUserPassPolicyMgr.GetItem(item.UserId);

                                        int FirstLogChangePass = Convert.ToInt32(objAppMgr.GetItem("PasswordPolicy", "FirstLogChangePass").SetupValue);
                                        if (FirstLogChangePass > 0)
                                        {
                                            // The first-login flag is cleared only when
                                            // FirstLogChangePass is on and the session still holds
                                            // ChngPassFirstTime; that entry is removed so the flag
                                            // is cleared just once.
                                            if (Session["ChngPassFirstTime"] != null)
                                            {
                                                objUserPassPolicy.FirstLogFlag = "N";
                                                Session.Remove("ChngPassFirstTime");
                                            }
                                        }
                                        // Zero expiry days means now plus 100 years, while for
                                        // example 30 gives now plus 30 days.
                                        objUserPassPolicy.ExpDate = PassExpiryDays == 0 ? System.DateTime.Now.AddYears(100) : System.DateTime.Now.AddDays(PassExpiryDays);

                                        string saveResult = objUserPassPolicyMgr.Save(objUserPassPolicy);
                                        if (saveResult != string.Empty)
                                        {
                                            MsgHeader = "Sorry";
                                            ErrMsg = saveResult;
                                        }
                                        else
                                        {
                                            // The day count appears in the message only for a
                                            // positive expiry and a user other than the super
                                            // user.
                                            if (PassExpiryDays > 0 && obj.UserName != superUserName)
                                            {
                                                MsgHeader = "Congratulations";
                                                SuccessMsg = string.Format("New password has been set. Your password will expire in {0} day(s).", PassExpiryDays);
                                            }
                                            else
                                            {
                                                MsgHeader = "Congratulations";
                                                SuccessMsg = "New password has been set.";
                                            }

                                        }
                                    }
                                    else
                                    {
                                        MsgHeader = "Congratulations";
                                        SuccessMsg = "New password has been set.";
                                    }
                                }
                                else
                                {
                                    MsgHeader = "Congratulations";
                                    SuccessMsg = "New password has been set.";
                                }

                            }
                            else
                            {
                                MsgHeader = "Sorry";
                            }
                        }
                    }
                    else
                    {
                        MsgHeader = "Sorry";
                        ErrMsg = "You cannot keep the new password same as the old password.";
                    }
                }
                else
                {
                    MsgHeader = "Incorrect password";
                    ErrMsg = "Current password is incorrect.";
                }

            }




            return Json(new { ErrMsg = ErrMsg, WarningMsg = WarningMsg, SuccessMsg = SuccessMsg, MsgHeader = MsgHeader }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetMakerCheckerSetting()
        {
            try
            {
                // Masters setup entries are returned keyed by SetupType and DisplayValue; when
                // GetList gives null, the JSON body is null.
                Dictionary<string, AppSetUp> dicAppSetUp = GetSetup("Masters");
                return Json(dicAppSetUp, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public ActionResult GetUsersData()
        {
            int cnt=0;
            try
            {
                // This counts listed users whose UserMapId is above zero.
                cnt = GetList().Where(x => x.UserMapId > 0).Count();
                return Json(cnt, JsonRequestBehavior.AllowGet);

            }
            catch (Exception)
            {
                throw;
            }
            
            
        }
        public ActionResult CheckUserMapId(int UserMapId, int UserId)
        {
            try
            {
                objUserSpineManager = new UserSpineManager(objDalriTra);
                bool IsExits = objUserSpineManager.CheckUserMapId(UserMapId, UserId);
                return Json(new { success = true, isExits = IsExits },JsonRequestBehavior.AllowGet);

            }
            catch (Exception)
            {
                // Any exception yields success false with isExits false, so a client that ignores
                // success reads a failure as no match.
                return Json(new { success = false, isExits = false }, JsonRequestBehavior.AllowGet);
                
            }
        }

        #region private
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("UA_UserMaster", false, false);
        }
        private bool SaveData(UserSpine obj, ref string ErrMsg)
        {
            try
            {
                string errMsg = string.Empty;
                objUserSpineManager = new UserSpineManager(objDalriTra);
                PropertyInfo _Property = null;

                // Page fields of UA_UserMaster with IsActive 0 have the UserSpine property of the
                // same name set to null through reflection, so those values reach Save as null;
                // field names with no matching property are skipped.
                lstPageField = GethdnCtrlsList();
                foreach (var item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        _Property = obj.GetType().GetProperty(item.FieldName);
                        if (_Property != null)
                        {
                            _Property.SetValue(obj, null);
                        }
                    }
                }

                objUserSpineManager.skipEmailValidation = General.ValidateEmailPatter();

                errMsg = objUserSpineManager.Save(obj, lstPageField);

                // Ordinary saves, meaning any user other than the super user and not a password
                // change, toast the outcome here; the expiry days are added only when policies are
                // on and PassExpiryDays is positive.
                if (!obj.isChangePassword && obj.UserId != SpinePayFilters.UserID)  ///This is to Show Toast Message for Common Save
                {
                    if (errMsg == string.Empty)
                    {
                        AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                        List<AppSetUp> lstAppSetUp = objAppSetUpManager.GetList("PasswordPolicy");
                        if (lstAppSetUp != null)
                        {
                            int SetPassPolicies = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppSetUp, "SetPassPolicies"));
                            if (SetPassPolicies > 0)
                            {
                                // A missing PassExpiryDays row gives a null value, which
                                // Convert.ToInt32 turns into 0, so the plain success toast is
                                // shown.
                                int PassExpiryDays = Convert.ToInt32(lstAppSetUp.Where(a => a.SetupType == "PassExpiryDays").FirstOrDefault()?.SetupValue);
                                if (PassExpiryDays > 0)
                                {
                                    this.AddToastMessage("Success", string.Format("{0}.Your password will expire in {1} day(s).", SpineCommonLib.Properties.Resources.SaveSuccess, PassExpiryDays), ToastType.Success);
                                }
                                else
                                {
                                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                                }
                            }
                            else
                            {
                                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                            }
                        }
                        else
                        {
                            this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                        }
                        return true;
                    }
                    else
                    {
                        this.AddToastMessage("Error", errMsg, ToastType.Error);
                        return false;
                    }
                }
                else
                {
                    // Password changes and super-user saves toast only for the super user outside
                    // a password change; on failure the text is also copied to ErrMsg for
                    // ChangePassword's reply.
                    if (errMsg == string.Empty)
                    {
                        if (!obj.isChangePassword && obj.UserId == SpinePayFilters.UserID)
                            this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                        return true;
                    }
                    else
                    {
                        if (!obj.isChangePassword && obj.UserId == SpinePayFilters.UserID)
                            this.AddToastMessage("Error", errMsg, ToastType.Error);
                        ErrMsg = errMsg;
                        return false;
                    }

                }
            }
            catch (Exception se)
            {
                // An exception is toasted but leaves ErrMsg unchanged, so ChangePassword then
                // returns "Sorry" with no error text.
                this.AddToastMessage("Error", se.Message, ToastType.Error);
                return false;
            }
        }

        private UserSpine GetDetails(int id)
        {
            objUserSpineManager = new UserSpineManager(objDalriTra);
            return objUserSpineManager.GetItem(id);
        }

        private List<UserSpineListView> GetList()
        {
            objUserSpineManager = new UserSpineManager(objDalriTra);
            return objUserSpineManager.GetUsersList();
        }

        private Dictionary<string, AppSetUp> GetSetup(string forModule)
        {
            List<AppSetUp> list = new List<AppSetUp>();
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            list = objAppSetUpManager.GetList(forModule);
            return GetDictionaryObj(list);
        }

        private Dictionary<string, AppSetUp> GetDictionaryObj(List<AppSetUp> lstAppSetUp)
        {
            Dictionary<string, AppSetUp> dictAppSetup = null;
            if (lstAppSetUp != null)
            {
                dictAppSetup = new Dictionary<string, AppSetUp>();
                foreach (var item in lstAppSetUp)
                {

                    // The key joins SetupType and DisplayValue with an underscore, so for example
                    // "Mode" and "Auto" give "Mode_Auto"; a later row with the same key is
                    // dropped, so the first row wins.
                    if (!dictAppSetup.Keys.Contains(string.Format("{0}_{1}", item.SetupType, item.DisplayValue)))
                    {
                        dictAppSetup.Add(string.Format("{0}_{1}", item.SetupType, item.DisplayValue), item);
                    }
                }
            }
            return dictAppSetup;

        }

        private bool ValidateSMTP(UserSpine obj, ref string errMsg)
        {
            bool endResult = true;
            SMTPSettings sMSetting = new SMTPSettings();
            // The SMTP host and user name come from the mailSettings section of the root
            // web.config and FromAddress from its appSettings; any missing part reads as null.
            Configuration webConfig = WebConfigurationManager.OpenWebConfiguration("~");
            MailSettingsSectionGroup mailSettings = (MailSettingsSectionGroup)webConfig?.GetSectionGroup("system.net/mailSettings");
            sMSetting.Host = mailSettings?.Smtp?.Network.Host;
            sMSetting.UserName = mailSettings?.Smtp?.Network.UserName;
            sMSetting.FromAddress = webConfig?.AppSettings?.Settings["FromAddress"]?.Value;
            // The check fails only for users with IsOTPAuth equal to 1, and then any empty value
            // among the three blocks the save with this message.
            if (obj.IsOTPAuth == 1 && (string.IsNullOrEmpty(sMSetting.Host) || string.IsNullOrEmpty(sMSetting.UserName) || string.IsNullOrEmpty(sMSetting.FromAddress)))
            {
                endResult = false;
                errMsg = "Please fill smtp settings with Host, UserName and FromAddress for OTP Authentication";
            }
            return endResult;
        }
        #endregion
    }
}
