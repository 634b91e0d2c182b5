/*
 * Handles the login button postback. It runs a chain of gate checks (captcha, product key,
 * licence, user-name characters, password markup, web version), connects to the chosen company's
 * database, and then signs in either an employee (User or HOD) or a payroll user. On success it
 * copies identity, rights and setup flags into Session and redirects. A failing check normally
 * writes lblErrMsg and stops the flow, so later session keys stay unset. objLogin carries the
 * provider and the identity between steps, and several of its calls must run before the properties
 * they fill are read.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Data.OleDb;
using SpineWorkFlow;
using System.Web.Services;
using System.IO;
using System.Media;
using System.Security;
using System.Web.Configuration;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using Microsoft.Win32;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class _Default : System.Web.UI.Page
{
    /// <summary>
    /// Runs the whole login attempt in one pass. Page-level fields such as objUrlCheck,
    /// externalLogin, externalLoginSource and the profile objects choose the sign-on mode. The
    /// dpConnectAs value chooses between the employee branch and the payroll branch. The page
    /// either ends on an error message, on a panel (first-login password change or OTP), or on a
    /// redirect.
    /// </summary>
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        DataSet dsAllEmpDepInfo;
        string str = "";
        string dmyDate;
        string strMsg;

        HRLeave.EmpLogin objLogin;
        SpineAttendance.DailyAttendance objMarkAttendance;
        HRLeave.DailyAtten objHdTime;
        SpineEssData.SpineEssData objEssData;

        SpineValidators spineValidator = new SpineValidators();

        dmyDate = "";

        objEssData = new SpineEssData.SpineEssData();
        // Resets these session flags at the start of every attempt. Values from an earlier attempt
        // in the same session cannot carry over into this one.
        Session["KeyOwner"] = "WebKey";
        Session["IsWebupgrade"] = "N";
        Session["IsWebPayrollDB"] = false;
        Session["ExternalLogin"] = false;
        Session["ExternalLoginSource"] = string.Empty;
        // The captcha is compared only when the app setting is "Y" and the session already holds a
        // captcha. Appending "" turns a missing value into an empty string, so an empty session
        // captcha skips the comparison. On a mismatch the box is cleared and fillCapcha issues a
        // new code before returning.
        if (Convert.ToString((string)ConfigurationManager.AppSettings["SetCaptchaAuthentication"] + "") == "Y")
        {
            if ((Convert.ToString(Session["Captcha"] + "")).Trim() != string.Empty)
            {
                if ((txtCaptchaCode.Text.Trim() != (Convert.ToString(Session["Captcha"] + "")).Trim()))
                {
                    lblErrMsg.Text = "* Wrong captcha code entered.";
                    txtCaptchaCode.Text = string.Empty;
                    fillCapcha();
                    return;
                }
            }
        }

        // The checks form one else-if chain. The first one that fails sets the message and the
        // method ends, and the connection and sign-on steps run only when all of them pass.
        if (objEssData.ValidateEssKey(lblUserkKey.Text) == false)
        {
            lblErrMsg.Text = "You are not authorize to run this application, Contact your software vendor.";
        }
        else if ((CheckLicence() == false))
        {
            // CheckLicence may already have written its own message. The generic text is used only
            // when the label is still empty.
            if (lblErrMsg.Text == "")
            {
                lblErrMsg.Text = "Licence Expired";
            }
        }
        else if ((!General.SpecialCharsForUserName(txtUser.Text)))
        {
            lblErrMsg.Text = "Special Characters Are Not Allow In User Name.";
        }
        else if ((Server.HtmlDecode(Uri.UnescapeDataString(txtPassword.Text)).ToLower().Contains("</script>")))
        {
            // The message uses HTML entities so the label shows the tag as text rather than as
            // markup.
            lblErrMsg.Text = " '&lt;/script&gt;'  is Not Allow In Password.";
        }
        else if ((objEssData.ValidateVer608() == false))
        {
            lblErrMsg.Text = "You are not authorize to run this application [Web Version], Contact your software vendor.";
        }
        else
        {

            Session["UserKey"] = lblUserkKey.Text;
            Session["OldBrowserView"] = "0";

            // The company code comes from the free-text box when it is visible, otherwise from the
            // dropdown. It must be in Session before EmpLogin is built, because the constructor
            // reads it from there.
            if (txtCompCode.Visible == true)
            {
                Session["CompanyCode"] = (object)txtCompCode.Text;
            }
            else
            {
                Session["CompanyCode"] = (object)dpCompanyCodeList.Text;
            }

            Session["dtType"] = objEssData.UserDatabaseType;

            // objLogin is bound to this company code. Its Provider is passed to every later helper
            // that opens the company database.
            objLogin = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyCode"]));
            lblErrMsg.Text = "";
            string passwd = "";
            strMsg = string.Empty;
            // ConnectDB reports its failure reason through strMsg by reference, and that text is
            // shown as-is.
            if ((!objLogin.ConnectDB(objLogin.Provider, ref strMsg)))
            {
                lblErrMsg.Text = strMsg;
            }
            else
            {
                if (lblErrMsg.Text == objLogin.ValidateLic(objEssData.Lic103, objEssData.Lic101, objEssData.Lic102) & lblErrMsg.Text != "")
                {

                    return;
                }
                // The user info list from the company database supplies the stored web version and
                // upgrade number. These are checked against the versions this build requires.
                objWebUpgrde = new WebUpgrade(objLogin.Provider);
                dsAllEmpDepInfo = new DataSet();
                dsAllEmpDepInfo = objWebUpgrde.Getuser_infoList();
                if ((dsAllEmpDepInfo != null))
                {
                    if (dsAllEmpDepInfo.Tables.Count > 0)
                    {
                        if (dsAllEmpDepInfo.Tables[0].Rows.Count > 0)
                        {
                            int VersionUser;
                            int UpgradeUser;

                            VersionUser = 0;
                            UpgradeUser = 0;
                            // Dots are removed from the stored version text and Conversion.Val
                            // reads the leading digits. For example "2.1.4" becomes "214" and then
                            // 214. An empty or non-numeric column yields 0.
                            VersionUser = Convert.ToInt32(Conversion.Val((Convert.ToString(dsAllEmpDepInfo.Tables[0].Rows[0]["WebVersion"] + "")).Replace(".", "")));
                            UpgradeUser = Convert.ToInt32(Conversion.Val(dsAllEmpDepInfo.Tables[0].Rows[0]["upgradeno"] + ""));
                            // Login is blocked if either number is lower than the required one.
                            // The "|" operator evaluates both comparisons.
                            if (((VersionUser < WebUpgrade.payroll_MajorWebversion) | (UpgradeUser < WebUpgrade.payroll_MinorWebversion)))
                            {
                                {
                                    lblErrMsg.Text = "Your system is not properly upgraded, Contact your system administrator (Upgrade Application from Desktop Payroll).";
                                    return;
                                }
                            }
                        }
                    }
                }
                // A failed upgrade-number check does not block here. It only sets IsWebupgrade,
                // which is acted on after the user is validated (employee branch) or after the
                // payroll user is accepted.
                if ((!objLogin.checkUpgradeNo(Convert.ToInt32(Convert.ToString(WebUpgrade.latestMinor_webversion).Trim()))))
                {
                    Session["IsWebupgrade"] = "Y";
                }

                // The posted password is decrypted with the value in hEnSa only for an ordinary
                // form login (no single sign-on, no URL token, no external provider) or for LDAP
                // sign-on under single sign-on. In every other mode passwd stays empty.
                if ((objEssData.SingleSignOn == false & objUrlCheck == null & this.externalLogin == false))
                {
                    passwd = General.DecryptStringAES(txtPassword.Text, hEnSa.Value);
                }

                if (LDAPSignOn.Value == "Y" & objEssData.SingleSignOn == true)
                {
                    passwd = General.DecryptStringAES(txtPassword.Text, hEnSa.Value);
                }

                objLogin.EmpTCode = txtUser.Text;
                objLogin.Password = passwd;
                objLogin.EmpSessionId = Session.SessionID;
                // The CompCode cookie is kept for 10 days. When both conditions hold, the text-box
                // value is written second and replaces the dropdown-based value.
                if ((dpCompanyCodeList.Text != ""))
                {
                    Response.Cookies["CompCode"].Value = objLogin.CompanyCode;
                    Response.Cookies["CompCode"].Expires = DateAndTime.Now.AddDays(10.0);
                }

                if ((txtCompCode.Visible == true))
                {
                    Response.Cookies["CompCode"].Value = txtCompCode.Text;
                    Response.Cookies["CompCode"].Expires = DateAndTime.Now.AddDays(10.0);
                }

                // "User" and "HOD" go through the employee sign-on path. Any other Connect As
                // value falls to the payroll-user path further down.
                if ((dpConnectAs.Text == "User" | dpConnectAs.Text == "HOD"))
                {
                    // A MaxEmpCount of 0 or less means no cap on active users.
                    if (objEssData.MaxEmpCount > 0)
                    {
                        if (objLogin.ActiveUserCount() > objEssData.MaxEmpCount)
                        {
                            lblErrMsg.Text = "Active user exhausted, Contact your software vendor.";
                            return;
                        }
                    }

                    // A version mismatch here does not block login. It only marks the session for
                    // upgrade handling later.
                    if (!objLogin.ValidateWebVersion(WebUpgrade.latestMajor_webversion_str, ref str))
                        Session["IsWebupgrade"] = "Y";

                    // CheckCurrentSession runs only when a company code was given. Its refusal
                    // reason comes back in str.
                    if (Convert.ToString(Session["CompanyCode"]) != "")
                    {
                        if (!objLogin.CheckCurrentSession(ref str, Session.SessionID, objLogin.EmpTCode, Conversions.ToString(Session["CompanyCode"])))
                        {
                            lblErrMsg.Text = str;
                            return;
                        }
                    }

                    if (objEssData.AdditionalCol == true)
                        objLogin.AdditionalCols = true;
                    if (objEssData.chkAddCol150 == true)
                        objLogin.AdditionalCols150 = true;

                    bool SignOn;

                    string empCode = "";
                    // For an HOD login with hdnChkHODLogin set to "true", the employee picked in
                    // dpLoginFor becomes empCode, and an empty list stops the attempt. In all
                    // other cases empCode stays "" when passed to ValidateUser.
                    if ((hdnChkHODLogin.Value == "true" & dpConnectAs.SelectedItem.Text == "HOD"))
                    {
                        if (dpLoginFor.Items.Count > 0)
                        {
                            empCode = dpLoginFor.SelectedItem.Value;
                        }
                        else
                        {
                            lblErrMsg.Text = "No employees available for login under your hierarchy.";
                            return;
                        }
                    }

                    objLogin.SysDbType = objEssData.DatabaseType;
                    SignOn = false;
                    // SignOn starts from the session's SingleSignOn flag. A URL token login then
                    // forces it to true, takes the employee id from the token and blanks the
                    // password.
                    SignOn = Conversions.ToBoolean(Interaction.IIf(Convert.ToString(Session["SingleSignOn"]) == "Y", true, false));
                    if ((objUrlCheck != null))
                    {
                        objLogin.EmpTCode = objUrlCheck.EmpID;
                        objLogin.Password = string.Empty;
                        SignOn = true;
                    }


                    // For an external login, the employee code is taken from the matching profile:
                    // the e-mail for "google" and "AzureAD", or the mapped field for "adfs". The
                    // source comparisons are case-sensitive. If none of them match or the profile
                    // is null, the typed user name stays in EmpTCode. The password is blanked and
                    // SignOn is forced to true.
                    if (this.externalLogin == true)
                    {
                        if (externalLoginSource == "google" & objGoogleProfileInfo != null)
                            objLogin.EmpTCode = objGoogleProfileInfo.email;
                        if (externalLoginSource == "adfs" & objADFSEmpDetails != null)
                        {
                            var oEL = new ExternalLogin();
                            objLogin.EmpTCode = oEL.GetADFS_MappedField(objADFSEmpDetails);
                        }
                        if (externalLoginSource == "AzureAD" & objAzureADProfileInfo != null)
                            objLogin.EmpTCode = objAzureADProfileInfo.Email;

                        Session["ExternalLogin"] = true;
                        Session["ExternalLoginSource"] = this.externalLoginSource;
                        objLogin.Password = string.Empty;
                        SignOn = true;
                    }

                    objLogin.LDAPDefaultServerId = objEssData.LdapServerID;
                    // ValidateUser receives the sign-on flag, the LDAP flag and the HOD-chosen
                    // employee code. On failure it leaves a reason in str. On success it fills the
                    // identity properties that are copied into Session below.
                    if (objLogin.ValidateUser(ref str, SignOn, Conversions.ToBoolean(Interaction.IIf(LDAPSignOn.Value == "Y", true, false)), empCode))
                    {
                        Session["CurrentMenuState"] = "";
                        Session["AvailableDashboardLinks"] = "";
                        HRUserSetup.WebSetUp objWebSetUp = new HRUserSetup.WebSetUp(objLogin.Provider);
                        // Even after the credentials succeed, a true result from
                        // ValidateRemovedKey for the page's user key stops the login.
                        if (objWebSetUp.ValidateRemovedKey(lblUserkKey.Text))
                        {
                            lblErrMsg.Text = "You are already Un-authorize to run this application, Contact your software vendor.";

                            return;
                        }
                        // An empty UserType means no roles. ClearSessionID is called for this
                        // session and provider before returning.
                        if (objLogin.UserType == "")
                        {
                            lblErrMsg.Text = "No roles assign to you. Contact your administrator.";
                            HomePageComp.ClearSessionID(Session.SessionID, Convert.ToString(objLogin.Provider));
                            return;
                        }
                        //checking server date setting
                        string cur_dt = Conversions.ToString(DateAndTime.Today.Month) + "/" + Conversions.ToString(DateAndTime.Today.Day) + "/" + Conversions.ToString(DateAndTime.Today.Year);
                        string sys_dt = DateAndTime.Today.Date.ToShortDateString();
                        {
                            if (sys_dt == cur_dt)
                            {
                            }
                            else
                            {
                                lblErrMsg.Text = "Date Setting of server is not proper " + DateAndTime.Today.Date.ToShortDateString();
                                btnLogin.Enabled = false;
                                return;
                            }
                        }

                        // SMTP settings are saved to the company database before any session
                        // identity is written.
                        SaveSMTPConfigurationInTable(objLogin.Provider);
                        Session["EmpCode"] = (object)objLogin.Empcode;
                        Session["EmpName"] = objLogin.EmpName;
                        Session["EmpTCode"] = (object)objLogin.EmpTCode;
                        Session["Provider"] = (object)objLogin.Provider;
                        Session["PayrollUser"] = (object)"0";
                        // SetGradeBranchRights must run before the three CheckUser values are read
                        // from objLogin.
                        objLogin.SetGradeBranchRights(1);
                        Session["CheckUserGrade"] = (object)objLogin.CheckUserGrade;
                        Session["CheckUserBranch"] = (object)objLogin.CheckUserBranch;
                        Session["CheckUserEmpinfo"] = (object)objLogin.CheckUserEmpinfo;
                        Session["EmpGrade"] = (object)objLogin.Grade;
                        Session["EmpBranch"] = (object)objLogin.Branch;
                        Session["EmpDept"] = (object)objLogin.Dept;
                        Session["EmpJoinDate"] = (object)objLogin.EmpJoinDate;
                        Session["EmpLeftDate"] = (object)objLogin.EmpLeftDate;
                        Session["IsWebPayrollDB"] = (object)objLogin.IsWebPayroll;
                        // When DatabaseType is "W" or ManagerDesk is set, the session company name
                        // is replaced by fixed text instead of the stored name.
                        if (objEssData.DatabaseType == "W" | objEssData.ManagerDesk == true)
                        {
                            Session["CompanyName"] = "Demo Company";
                        }
                        else
                        {
                            Session["CompanyName"] = objLogin.CompanyName;
                        }

                        Session["CompanyId"] = objLogin.CompanyId;
                        Session["EmpPhoto"] = objLogin.EmpPhoto;

                        // One PayslipUserSetUp instance serves the rest of this branch.
                        // GetOtherWebUserSetup must load before SetUserDataPath reads it and
                        // reports the result through IsPathOk.
                        HRUserSetup.PayslipUserSetUp objpaysetup;
                        objpaysetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                        objpaysetup.GetOtherWebUserSetup();

                        bool IsPathOk = false;

                        SetUserDataPath(objEssData, objpaysetup, ref IsPathOk);
                        if (!IsPathOk)
                        {
                            lblErrMsg.Text = "Can not login as User Data Directory does not exist, Contact your system administrator.";

                            return;
                        }
                        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(this.LoginCompanyLogo_DocPath)))
                            lblErrMsg.Text = "Directory not created.";
                        {
                            // CompanyLogo1 may hold a backslash path, and only its last segment is
                            // kept and joined to the logo folder with "/". For example
                            // "D:\img\logo.png" becomes the folder plus "/logo.png". A value
                            // without backslashes is used whole.
                            if (objLogin.CompanyLogo1 != string.Empty)
                            {
                                var s = objLogin.CompanyLogo1.Split('\\');
                                if (s.Length > 1)
                                    Session["ProviderLogoPath"] = this.LoginCompanyLogo_DocPath + "/" + s[s.Length - 1];
                                else
                                {
                                    Session["ProviderLogoPath"] = this.LoginCompanyLogo_DocPath + "/" + objLogin.CompanyLogo1;
                                }

                                Session["HomePageProviderLogoPath"] = Session["ProviderLogoPath"];
                                // A "_top" variant is inserted before the last extension, so
                                // ".../logo.png" becomes ".../logo_top.png". The home-page logo
                                // switches to it only if that file exists under the user data
                                // path.
                                var strPath = Session["ProviderLogoPath"].ToString().Split('.');
                                if (strPath.Length > 1)
                                    if (General.CheckFileExists(General.GetUserDataPath(strPath[strPath.Length - 2] + "_top." + strPath[strPath.Length - 1])))
                                        Session["HomePageProviderLogoPath"] = strPath[strPath.Length - 2] + "_top." + strPath[strPath.Length - 1];
                            }
                        }

                        Session["UserType"] = (object)objLogin.UserType;

                        // If an upgrade is pending and auto-upgrade is enabled, a failed upgrade
                        // ends the attempt and a successful one clears the flag. Without
                        // auto-upgrade, the forms cookie is issued with the session id as its name
                        // and the user is sent to UpgradeWeb.aspx.
                        if (Convert.ToString(Session["IsWebupgrade"] + "").Trim() == "Y")
                        {
                            if (hdnEnableAutoUpgradation.Value == "Y")
                            {
                                if (!StartAutoApplicationUpgrade(objLogin.Empcode, Request.UserHostAddress))
                                {
                                    return;
                                }
                                else
                                    Session["IsWebupgrade"] = "N";
                            }
                            else
                            {
                                FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                                Response.Redirect("UpgradeWeb.aspx");
                                return;
                            }
                        }
                        if ((Convert.ToString(objLogin.UserType + "")).Trim() != string.Empty)
                        {
                            // UserType is a comma-separated list of role ids. Each entry must
                            // parse as an integer, otherwise Int32.Parse throws.
                            var roleIDs = (Convert.ToString(objLogin.UserType + "")).Trim().Split(',').Select(Int32.Parse).ToList();
                            int dshowFlag = roleIDs.Find(s => s == 0);
                            // Find returns 3 only when role 3 is in the list, and otherwise
                            // returns 0. A list such as "1,3" therefore triggers the
                            // question-sheet update for the current employee.
                            int isHR = roleIDs.Find(s => s == 3);

                            if (dshowFlag == 0)
                                Session["ShowNewFeatureDashboardList"] = "N";
                            if (isHR == 3)
                            {
                                QuestionSheet objquesSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));
                                objquesSheet.UpdateQuestionSheetPrepBy(General.GetCurrentEmp());

                            }
                        }
                        Session["EmpEmail"] = objLogin.Email + "";
                        Session["EmpMobile"] = objLogin.EmpMobile + "";
                        // The nickname falls back to the employee name, and the greeting falls
                        // back to "Welcome", when the stored value is empty.
                        Session["NickName"] = Interaction.IIf(objLogin.NickName == "", objLogin.EmpName, objLogin.NickName);
                        Session["EmpGreet"] = Interaction.IIf(objLogin.EmpGreet == "", "Welcome", objLogin.EmpGreet);

                        // These setup values are copied into hidden fields. The final redirect
                        // reads those fields to choose between DashboardLight.aspx,
                        // PMCaresFund.aspx and start_new.aspx.
                        objpaysetup.GetDashboardLightSettings();
                        hdnShowDashBoardLight.Value = objpaysetup.DashLight_Options + "";
                        objpaysetup.GetPMCareFundSetting();
                        hdnShowPMCareFundOption.Value = objpaysetup.ShowPMCareFundOption + "";
                        hdnShowVaccineDtls.Value = objpaysetup.ShowVaccineDtls + "";
                        Session["ShowDashBoardLight"] = hdnShowDashBoardLight.Value;

                        objpaysetup.GetHideChangePasswordSetUp();
                        Session["HideChangePasswordOption"] = (Convert.ToString(objpaysetup.HideChangePasswordOption + ""));

                        Session["CodeOfConduct"] = objpaysetup.CodeOfConduct;
                        Session["ClientLogo"] = objpaysetup.ClientLogo;

                        Session["MarkWebAtten"] = objLogin.MarkWebAtten;
                        // SetRoleWiseRights must run before any Restrict_role_ or Allow_role_
                        // property is read below.
                        objLogin.SetRoleWiseRights(objLogin.Empcode);

                        Session["RestrictGR"] = (object)objLogin.Restrict_role_GR;
                        Session["RestrictBR"] = (object)objLogin.Restrict_role_BR;
                        Session["RestrictDEPT"] = (object)objLogin.Restrict_role_DEPT;
                        Session["RestrictDIV"] = (object)objLogin.Restrict_role_DIV;
                        Session["RestrictGRP"] = (object)objLogin.Restrict_role_GRP;
                        Session["RestrictUNIT"] = (object)objLogin.Restrict_role_UNIT;
                        Session["RestrictCAT"] = (object)objLogin.Restrict_role_CAT;

                        Session["RestrictALL"] = (object)objLogin.Restrict_role_ALL;

                        Session["AllowGR"] = (object)objLogin.Allow_role_GR;
                        Session["AllowBR"] = (object)objLogin.Allow_role_BR;
                        Session["AllowDEPT"] = (object)objLogin.Allow_role_DEPT;
                        Session["AllowDIV"] = (object)objLogin.Allow_role_DIV;
                        Session["AllowGRP"] = (object)objLogin.Allow_role_GRP;
                        Session["AllowUNIT"] = (object)objLogin.Allow_role_UNIT;
                        Session["AllowCAT"] = (object)objLogin.Allow_role_CAT;

                        Session["AllowALL"] = (object)objLogin.Allow_role_ALL;

                        Session["PayLastUpdate"] = objLogin.PayLastUpdate.ToString();
                        Session["WebLastUpdate"] = objLogin.WebLastUpdate.ToString();

                        Session["WebVer"] = objLogin.WebVersion;
                        Session["DbTypeId"] = (object)objLogin.DbTypeId;

                        Session["LocId"] = (object)objLogin.LocId;
                        // A web attendance entry is recorded at login only when all of these hold:
                        // the user connects as "User", mark-only is unchecked, WebDailyAtten is
                        // "1", MarkWebAtten is 1, and the dashboard in/out option is not "Y".
                        // GetDashboardLightSettings is reloaded after AttendanceSetup before these
                        // values are tested.
                        if (dpConnectAs.SelectedItem.Text == "User")
                        {
                            if (chkMarkOnlyAtten.Checked == false)
                            {

                                objpaysetup.AttendanceSetup();
                                objpaysetup.GetDashboardLightSettings();
                                if (objpaysetup.WebDailyAtten == "1" & Conversions.ToByte(Session["MarkWebAtten"]) == 1 && !(Convert.ToString(objpaysetup.DashLight_EmpAttenInOut + "") == "Y"))
                                {
                                    DataSet dsShift;
                                    objHdTime = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));

                                    // Today's shift must exist. If no row is returned, or both
                                    // NShiftId and SShiftId are 0, the login is refused.
                                    dsShift = objHdTime.GetShiftDetails(objLogin.Empcode, DateTime.Now.Date);
                                    if (dsShift.Tables[0].Rows.Count != 0)
                                    {
                                        if ((Convert.ToInt32(dsShift.Tables[0].Rows[0]["NShiftId"]) == 0 && Convert.ToInt32(dsShift.Tables[0].Rows[0]["SShiftId"]) == 0))
                                        {
                                            lblErrMsg.Text = "Shift is not assign for you, Contact your system administrator.";
                                            return;
                                        }

                                        // Today's entry carries InOutType "I", OfficeWork "L", the
                                        // caller's IP address and the host name resolved from
                                        // REMOTE_ADDR.
                                        objMarkAttendance = new SpineAttendance.DailyAttendance(Conversions.ToString(Session["Provider"]));
                                        objMarkAttendance.EmpCode = objLogin.Empcode;
                                        objMarkAttendance.AttenDate = DateTime.Now.Date;
                                        objMarkAttendance.EntryTime = SpineCommon.GlobalFunctions.getDateTimeNow();
                                        objMarkAttendance.InOutType = "I";
                                        objMarkAttendance.OfficeWork = "L";
                                        objMarkAttendance.UserIPAddress = Request.UserHostAddress;
                                        objMarkAttendance.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                        objMarkAttendance.LoginSysUser = "";

                                        // Any CalcDayInstWebAtten value other than "Y" is stored
                                        // as "N".
                                        if (Convert.ToString(objpaysetup.CalcDayInstWebAtten) == "Y")
                                            objMarkAttendance.CalcDayInst_WebAtten = "Y";
                                        else
                                        {
                                            objMarkAttendance.CalcDayInst_WebAtten = "N";
                                        }

                                        objMarkAttendance.SaveAttendenceNew();
                                    }
                                    else
                                    {
                                        lblErrMsg.Text = "Shift is not assign for you, Contact your system administrator.";
                                        return;
                                    }
                                }
                            }
                        }

                        if (General.isAccessUDEnabled)
                        {
                            BridaFen.AccessUD objAudd = new BridaFen.AccessUD(Convert.ToString(Session["Provider"]), "");
                            objAudd.ValidateAllUsers_UD();
                        }

                        // Conversions.ToDate turns the stored left date into a date. A left date
                        // earlier than today refuses the login.
                        if ((DateTime.Compare(Conversions.ToDate(objLogin.EmpLeftDate), DateTime.Today.Date) < 0))
                        {
                            lblErrMsg.Text = "Employee is already left, Contact your system administrator.";
                            return;
                        }
                        // For HOD logins, HODEmpCode is looked up from the typed user name through
                        // the org chart. Session keys are case-insensitive, so the "HodEmpCode"
                        // read in SaveWebStats gets this value.
                        if (dpConnectAs.SelectedItem.Text.ToLower() == "hod")
                        {
                            objLogin.EmpTCode = txtUser.Text;
                            BridaFen.OrgChartInfo objOrgchart = new BridaFen.OrgChartInfo(Convert.ToString(Session["Provider"]));
                            Session["HODEmpCode"] = (object)objOrgchart.getEmp_Code(txtUser.Text);
                        }
                        ESSDataFilter objFilterData = new ESSDataFilter(Convert.ToString(Session["Provider"]));
                        objFilterData.SaveWebStats(Convert.ToInt32(Session["EmpCode"]), "~/Login.aspx", "Web Login", Convert.ToString(Session["HodEmpCode"] + ""), false);
                        // On a first login the password-change panel is shown with company and
                        // user filled in and locked, and the password boxes cleared. isNewEmployee
                        // is set from objLogin. The method returns before any forms cookie or
                        // session-id update.
                        if ((objLogin.ValidateForFirstLogin(str)))
                        {
                            if (txtCompCode.Visible == true)
                                txtCompCode0.Text = txtCompCode.Text;
                            else
                            {
                                txtCompCode0.Text = dpCompanyCodeList.Text;
                            }

                            txtUser0.Text = txtUser.Text;
                            txtCompCode0.Enabled = false;
                            txtUser0.Enabled = false;
                            txtCurrentPass.Text = "";
                            TxtFirstPasswrod.Text = "";
                            TxtReFirstPasswrod.Text = "";
                            ShowPasswordPolicies();
                            firstPass.Visible = true;
                            if (objLogin.NewEmployee == true)
                                Session["isNewEmployee"] = "Y";
                            else
                                Session["isNewEmployee"] = "N";
                            if (dpConnectAs.SelectedItem.Text.ToLower() == "hod")
                                objLogin.EmpTCode = Conversions.ToString(Session["EmpTCode"]);

                            return;
                        }
                        if (dpConnectAs.SelectedItem.Text.ToLower() == "hod")
                            objLogin.EmpTCode = Conversions.ToString(Session["EmpTCode"]);

                        // With OTP enabled, the forms cookie is not issued here and the OTP branch
                        // below sends the code instead. Otherwise the cookie name is the session
                        // id and the cookie is not persistent.
                        if (Convert.ToString(string.Concat(ConfigurationManager.AppSettings.Get("SetOTPAuthentication"), "")) == "Y")
                        { }
                        else
                        {
                            FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                        }
                        ESSDataFilter.GetDataFilter(Conversions.ToString(Session["Provider"]));
                        // The last argument is false for employee logins and true for the payroll
                        // path.
                        objLogin.UpdateSessionID(objLogin.Empcode, Session.SessionID, objLogin.Provider, false);
                        // Navigation order: mark-only attendance comes first. A new employee with
                        // Exitmgmt set goes to startcoc.aspx. With OTP enabled, the code is sent
                        // and the OTP panel is shown. Otherwise the dashboard flags pick the
                        // landing page.
                        if (chkMarkOnlyAtten.Checked)
                            Response.Redirect("MarkOnlyAtten.aspx");
                        else
                        {
                            if (objLogin.NewEmployee == true & objEssData.Exitmgmt == true)
                            {
                                FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                                Session["isNewEmployee"] = "Y";
                                Response.Redirect("startcoc.aspx");
                            }
                            else if (Convert.ToString(string.Concat(ConfigurationManager.AppSettings.Get("SetOTPAuthentication"), "")) == "Y")
                            {
                                SendOTPPassword();
                                divOtpPass.Visible = true;
                            }
                            else
                            {
                                Session["isNewEmployee"] = "N";
                                if (hdnShowDashBoardLight.Value == "Y")
                                {
                                    Response.Redirect("DashboardLight.aspx");
                                }
                                else if (hdnShowPMCareFundOption.Value == "Y" | hdnShowVaccineDtls.Value == "Y")
                                {
                                    Response.Redirect("PMCaresFund.aspx");
                                }
                                else
                                {
                                    Response.Redirect("start_new.aspx");
                                }

                            }
                        }
                    }
                    else
                    {
                        // A reason from ValidateUser in str is shown and cleared. Without one, the
                        // generic message is shown, a new captcha is issued, and the lockout
                        // policy is applied.
                        if (str != "")
                        {
                            lblErrMsg.Text = str;
                            str = "";
                        }
                        else
                        {
                            lblErrMsg.Text = "Invalid User login !";
                            txtCaptchaCode.Text = string.Empty;
                            fillCapcha();
                            try
                            {
                                HRLeave.Passwordpolicies objpass = new HRLeave.Passwordpolicies(objLogin.Provider);
                                objpass.GetSetupValue();
                                // When LockpassAttempts is "Y", the failure count from
                                // ValidateUserIdentity is compared with the limit. With a limit of
                                // 5: a count of 5 suspends the account (status 2), a count of 3
                                // shows "2 more attemps", and a count of 0 keeps the generic
                                // message.
                                if ((objpass.LockpassAttempts.ToUpper() == "Y"))
                                {
                                    int Cnt = 0;
                                    Cnt = objLogin.ValidateUserIdentity(txtUser.Text);
                                    if (Cnt >= objpass.LockpassAttemptsLen)
                                    {
                                        objLogin.UpdateUserAccount(objLogin.Empcode, 2);
                                        lblErrMsg.Text = "You have tried more then " + objpass.LockpassAttemptsLen.ToString() + " attempt for your login, Your account has been suspended. Please contact your Administrator.";
                                    }
                                    else
                                    {
                                        if (objpass.LockpassAttemptsLen - Cnt > 0 & Cnt > 0)
                                        {
                                            lblErrMsg.Text = "Invalid User login ! (you still have " + Conversion.Str(objpass.LockpassAttemptsLen - Cnt).Trim() + " more attemps.)";
                                            txtCaptchaCode.Text = string.Empty;
                                            fillCapcha();
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        // A failed single sign-on that is not LDAP sends the user to
                        // SessionExp.aspx instead of showing the error on this page.
                        if ((Convert.ToString(Session["SingleSignOn"]) == "Y" & (LDAPSignOn.Value == "N")))
                            Response.Redirect("SessionExp.aspx");
                    }
                }
                else
                {
                    if (objEssData.AdditionalCol == true)
                        objLogin.AdditionalCols = true;
                    if (objEssData.chkAddCol150 == true)
                        objLogin.AdditionalCols150 = true;

                    // ValidatePayrollUser takes its message as an object by reference, so str is
                    // boxed before the call and converted back after it.
                    object payrollMsg = str;
                    bool isPayrollUser = objLogin.ValidatePayrollUser(ref payrollMsg);
                    str = Conversions.ToString(payrollMsg);
                    if (isPayrollUser)
                    {
                        Session["CurrentMenuState"] = "";
                        Session["AvailableDashboardLinks"] = "";
                        Session["EmpCode"] = objLogin.Empcode;
                        Session["EmpName"] = objLogin.EmpName;
                        Session["EmpTCode"] = objLogin.EmpTCode;
                        Session["Provider"] = objLogin.Provider;
                        Session["CompanyName"] = objLogin.CompanyName;
                        Session["UserType"] = (object)objLogin.UserType;
                        Session["DbTypeId"] = (object)objLogin.DbTypeId;
                        ESSDataFilter.GetDataFilter(Conversions.ToString(Session["Provider"]));
                        Session["PayrollUser"] = "1";
                        Session["WebVer"] = WebUpgrade.latestMajor_webversion_str;
                        Session["IsWebPayrollDB"] = objLogin.IsWebPayroll;
                        // Payroll users get the fixed text " 1 = 1 " for both role filters instead
                        // of values from SetRoleWiseRights.
                        Session["AllowALL"] = " 1 = 1 ";
                        Session["RestrictALL"] = " 1 = 1 ";
                        if (!objLogin.ValidateWebVersion(WebUpgrade.latestMajor_webversion_str, ref str))
                            Session["IsWebupgrade"] = "Y";
                        objLogin.SetGradeBranchRights(objLogin.Empcode);
                        Session["CheckUserGrade"] = (object)objLogin.CheckUserGrade;
                        Session["CheckUserBranch"] = (object)objLogin.CheckUserBranch;
                        Session["CheckUserEmpinfo"] = (object)objLogin.CheckUserEmpinfo;


                        objLogin.UpdateSessionID(objLogin.Empcode, Session.SessionID, objLogin.Provider, true);
                        Session["EmpPhoto"] = "";

                        HRUserSetup.PayslipUserSetUp objpaysetup;
                        objpaysetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                        objpaysetup.GetOtherWebUserSetup();

                        bool IsPathOk = false;

                        // The user data path is validated exactly as in the employee branch, and
                        // login is refused if it is missing.
                        SetUserDataPath(objEssData, objpaysetup, ref IsPathOk);
                        if (!IsPathOk)
                        {
                            lblErrMsg.Text = "Can not login as User Data Directory does not exist, Contact your system administrator.";
                            return;
                        }

                        // The upgrade handling matches the employee branch, except that the forms
                        // cookie name is the company code followed by the user code. "C01" and
                        // "admin" give "C01admin".
                        if (Convert.ToString(Session["IsWebupgrade"] + "").Trim() == "Y")
                        {
                            if (hdnEnableAutoUpgradation.Value == "Y")
                            {
                                if (!StartAutoApplicationUpgrade(objLogin.Empcode, Request.UserHostAddress))
                                {
                                    return;
                                }
                                else
                                    Session["IsWebupgrade"] = "N";
                            }
                            else
                            {
                                FormsAuthentication.RedirectFromLoginPage(Conversions.ToString(Session["CompanyCode"] + "" + Session["EmpTCode"]), false);
                                Response.Redirect("UpgradeWeb.aspx");
                                return;
                            }
                        }
                        FormsAuthentication.RedirectFromLoginPage(Conversions.ToString(Session["CompanyCode"] + "" + Session["EmpTCode"]), false);
                        Response.Redirect("Start_New.aspx");
                    }
                    else
                    {
                        // Failure shows the reason from ValidatePayrollUser if there is one.
                        // Otherwise it shows the generic message and a new captcha, with no
                        // lockout counting on this path.
                        if (str != "")
                        {
                            lblErrMsg.Text = str;
                            str = "";
                        }
                        else
                        {
                            lblErrMsg.Text = "Invalid User login !";
                            txtCaptchaCode.Text = string.Empty;
                            fillCapcha();
                        }
                    }
                }
                // Reached only when no return or redirect happened earlier. Any remaining error
                // text restores the user-key label's tooltip from the hidden field.
                if ((lblErrMsg.Text.Trim() != ""))
                    lblUserkKey.ToolTip = hdnUserkKeyToolTip.Value;
            }
        }
    }
}
