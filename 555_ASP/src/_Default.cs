/*
 * Runs the login page's first load: it checks the product key built from the domain name and
 * serial key and handles links that arrive with query strings (candidate login, emailed approval,
 * password reset). It then sets up the login form from the web setup and ESS flags, fills the
 * company code list, and may log the user in itself through single sign-on, an AuthID check or an
 * external provider named in Session["LoginWith"]. Much of the state it leaves behind is in
 * Session keys and hidden fields, which later pages and postbacks read. Every request, postbacks
 * included, ends with the Firefox restriction check, which reads a hidden field set on the first
 * load.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

public partial class _Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Postbacks skip the whole first-load block and go straight to the browser check at the end,
    /// so anything set up only in that block must survive through view state or Session.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        BridaFen.ESSDataFilter objESS;
        SoftwareLock.SoftwareLock objSL;
        HRLeave.EmpLogin objLogin;
        HRUserSetup.WebSetUp objWebset;

        System.Text.StringBuilder objMsg = new System.Text.StringBuilder();
        // A negative expiry marks the response as already expired, so the browser fetches the
        // login page again instead of showing a cached copy.
        Response.Expires = -1;
        // The message labels keep their text in view state, so they are cleared on every request
        // to stop an old error showing after a postback.
        lblErrMsg.Text = "";
        lblErrorMsg1.Text = "";
        lblOTPMsg.Text = string.Empty;
        objSL = new SoftwareLock.SoftwareLock();
        // The same key string goes into the label and into Session["ModuleKey"]; the label text is
        // what ValidateEssKey is given further down.
        this.lblUserkKey.Text = General.ReturnDomainName() + objSL.SerialKey;
        Session["ModuleKey"] = General.ReturnDomainName() + objSL.SerialKey;
        lblHostName.ToolTip = HttpContext.Current.Request.Url.Host;
        // On a first load the page runs this whole block; on a postback it runs none of it.
        if ((!IsPostBack))
        {
            SystemWebConfig.WriteConfigFileData();
            GetLoginBackGroundImages();
            // These hold the decoded email-approval values. The approval path runs only when all
            // three are non-empty after decoding.
            string emailApr_emidStr = "";
            string emailApr_cmpStr = "";
            string emailApr_reqstStr = "";
            // Response.Redirect ends the request by aborting the thread, so no code after a
            // redirect in this block runs for that request.
            try
            {
                hEnSa.Value = General.Random16();
                // A candidate link has to pass the key check and have a user data directory before
                // the candidate session is marked and the browser is sent on. The redirect passes
                // CompanyCode and VCode on in their original encoded form.
                if ((Request.QueryString["CallForCL"] != null))
                {
                    SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
                    obj.ValidateEssKey(lblUserkKey.Text);
                    string compCode = General.DecodeData(Request.QueryString["CompanyCode"]);
                    HRLeave.EmpLogin objLog = new HRLeave.EmpLogin(compCode);
                    // Appending "" turns a null Provider into an empty string before the setup
                    // object is built.
                    HRUserSetup.PayslipUserSetUp objUserOptions = new HRUserSetup.PayslipUserSetUp(Convert.ToString(objLog.Provider + ""));
                    objUserOptions.GetOtherWebUserSetup();
                    bool isUserPathAvail = false;
                    // SetUserDataPath reports through the ref flag. If the flag is still false,
                    // the page shows the error and stops this load before any redirect.
                    SetUserDataPath(obj, objUserOptions, ref isUserPathAvail);
                    if ((isUserPathAvail == false))
                    {
                        lblErrMsg.Text = "Can not login as User Data Directory does not exist, Contact your system administrator.";
                        return;
                    }
                    Session["CanLoginURL"] = "YES";
                    // This issues the forms authentication ticket under the fixed candidate name.
                    // The explicit redirect on the next line then decides where the browser goes.
                    FormsAuthentication.RedirectFromLoginPage("CANDIDATELOGIN", false);
                    Response.Redirect("~/Candidate/CandidateLogin.aspx?CompanyCode=" + Request.QueryString["CompanyCode"] + "&VCode=" + Request.QueryString["VCode"] + "&callfrm=URL");
                }

                // Resets these flags for a new login. EnableAutoUpgradation is set again from the
                // hidden field further down.
                Session["NewFeatureNoti"] = "N";
                Session["EnableAutoUpgradation"] = "N";

                Session["showLogOut"] = "Y";
                // Set only when the key is missing, so a value already in the session is kept.
                if (Session["ShowNewFeatureDashboardList"] == null)
                    Session["ShowNewFeatureDashboardList"] = "N";

                lblYear.Text = System.Convert.ToString(DateTime.Now.Year);
                lblDispCaptcha.Visible = false;
                pnlCaptcha.Visible = false;

                // Appending "" guards against a missing app setting. The captcha is shown only
                // when the setting is exactly "Y".
                if (Convert.ToString(ConfigurationManager.AppSettings["SetCaptchaAuthentication"] + "") == "Y")
                {
                    fillCapcha();
                    lblDispCaptcha.Visible = true;
                    pnlCaptcha.Visible = true;
                }

                //'If the user clicks from his email
                if ((Request.QueryString.Count > 0))
                {
                    // For each approval parameter the decoded value goes into a local and the raw
                    // encoded value into Session, so later pages can decode it themselves.
                    if ((Request.QueryString["emid"] != null))
                    {
                        emailApr_emidStr = General.DecodeData(Request.QueryString["emid"]);
                        Session["EMAIL_APR_emid"] = Request.QueryString["emid"];
                    }

                    if ((Request.QueryString["cmp"] != null))
                    {
                        emailApr_cmpStr = General.DecodeData(Request.QueryString["cmp"]);
                        Session["EMAIL_APR_cmp"] = Request.QueryString["cmp"];
                    }

                    if ((Request.QueryString["reqst"] != null))
                    {
                        emailApr_reqstStr = General.DecodeData(Request.QueryString["reqst"]);
                        Session["EMAIL_APR_reqst"] = Request.QueryString["reqst"];
                    }

                    // A reset link issues a ticket tied to the session ID and redirects at once,
                    // so the approval handling below is never reached for it.
                    if ((Request.QueryString["reset"] != null))
                    {
                        FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                        string reset = Request.QueryString["reset"];
                        Response.Redirect("ResetPassword.aspx?reset=" + reset);
                    }

                    // All three operands are plain bools, so the non-short-circuit & gives the
                    // same result as &&: every one of the three must be non-empty.
                    if((emailApr_emidStr!="") & (emailApr_cmpStr!="") & (emailApr_reqstStr!=""))
                    {
                       HRLeave.EmpLogin objEmpLogin = new HRLeave.EmpLogin(emailApr_cmpStr);
                       // The approval redirect happens only when the company resolves to a
                       // non-empty Provider. Otherwise the normal login page is shown, and the
                       // approval keys stay in Session.
                       if ((!string.IsNullOrEmpty(objEmpLogin.Provider)))
                       {
                           Session["CompanyCode"] = emailApr_cmpStr;
                           Session["Provider"] = objEmpLogin.Provider;
                           Session["CompanyName"] = objEmpLogin.CompanyName;

                           SpineWorkFlow.EmailApproveLog objMailApr = new SpineWorkFlow.EmailApproveLog();

                           // When the log lookup succeeds, its ids are encoded and stored, and
                           // IsClosed equal to 1 marks the request as closed. When the lookup
                           // fails, the request is treated as closed. string.Concat turns each
                           // value into a string before encoding.
                           if (objMailApr.CallFillEmailApproveLog(emailApr_emidStr) == true)
                           {
                               Session["EMAIL_APR_AppId"] = General.EncodeData(string.Concat(objMailApr.AppId));
                               Session["EMAIL_APR_WorkModule_id"] = General.EncodeData(string.Concat(objMailApr.WorkModule_id));
                               Session["EMAIL_APR_AprEmp_code"] = General.EncodeData(string.Concat(objMailApr.AprEmp_code));
                               if (objMailApr.IsClosed == 1)
                                   Session["EMAIL_APR_CLOSED"] = General.EncodeData("true");
                               else
                               {
                                   Session["EMAIL_APR_CLOSED"] = General.EncodeData("false");
                               }
                           }
                           else
                           {
                               Session["EMAIL_APR_CLOSED"] = General.EncodeData("true");
                           }

                           // The session ID becomes the ticket name and the browser is sent to the
                           // request status page without entering credentials.
                           FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                           Response.Redirect("ReqStatus.aspx");
                       }
                    }
                    else
                    {
                        // Any query string without all three approval values clears every approval
                        // key, so values left from an earlier visit in the same session are not
                        // reused.
                        Session["EMAIL_APR_emid"] = "";
                        Session["EMAIL_APR_cmp"] = "";
                        Session["EMAIL_APR_reqst"] = "";
                        Session["EMAIL_APR_AppId"] = "";
                        Session["EMAIL_APR_WorkModule_id"] = "";
                        Session["EMAIL_APR_AprEmp_code"] = "";
                        Session["EMAIL_APR_CLOSED"] = "";
                    }
                }

            }
            catch (Exception ex)
            {
            }

            // A separate ESS object is validated here. Its feature flags decide which login
            // options appear below, whatever happened in the try block.
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(this.lblUserkKey.Text);

            // The external login panel appears when at least one of the two external options is
            // on. Each button is then shown according to its own flag.
            if (objEss.GoogleLogin | objEss.isAdIntegration)
                pnlExternalLogin.Visible = true;
            else
            {
                pnlExternalLogin.Visible = false;
            }
            if (objEss.GoogleLogin)
                this.btnGoogle.Visible = true;
            else
            {
                this.btnGoogle.Visible = false;
            }

            if (objEss.isAdIntegration)
                this.btnAzureAD.Visible = true;
            else
            {
                this.btnAzureAD.Visible = false;
            }

            // The candidate login button appears only when recruitment is licensed.
            if (objEss.Recruitments)
                btnCandidateLogin.Visible = true;
            else
            {
                btnCandidateLogin.Visible = false;
            }

            this.CheckLicence();

            ResetFocus(this.Page);
            // The REQUEST_LASTFOCUS token in SCRIPT_DOFOCUS is replaced with the posted
            // __LASTFOCUS value. On a first load that value is normally null, and string.Replace
            // with a null new value removes the token.
            ScriptManager.RegisterStartupScript(this, typeof(_Default), "ScriptDoFocus", this.SCRIPT_DOFOCUS.Replace("REQUEST_LASTFOCUS", Request["__LASTFOCUS"]), true);

            objWebset = new HRUserSetup.WebSetUp();
            objWebset.ReturnWebSetup();

            // Kept in a hidden field so the Firefox check at the end of Page_Load still has the
            // setting on postbacks, when this block does not run.
            hdnRestrictMozillabrowser.Value = objWebset.RestrictMozillabrowser;

            // A SaaS client always gets "Y". Otherwise a null setup value becomes an empty string.
            if (objEss.isSaasClient)
                hdnEnableAutoUpgradation.Value = "Y"; //If Saas client always auto update
            else
            {
                hdnEnableAutoUpgradation.Value = Convert.ToString(objWebset.EnableAutoUpgradation ?? "");
            }

            Session["EnableAutoUpgradation"] = hdnEnableAutoUpgradation.Value;
            // PagerSize must convert to an integer. A non-numeric value throws here, outside any
            // try.
            General.GridPageSize = Convert.ToInt32(objWebset.PagerSize);
            // With attendance licensed, the checkbox is visible only when MarkOnlyAttenForMe is
            // exactly "Y". Without it, the checkbox is also unchecked so no hidden checked state
            // is posted.
            if (objEss.attenhr)
                if ((objWebset.MarkOnlyAttenForMe == "Y"))
                    chkMarkOnlyAtten.Visible = true;
                else
                {
                    chkMarkOnlyAtten.Visible = false;
                }
            else
            {
                chkMarkOnlyAtten.Checked = false;
                chkMarkOnlyAtten.Visible = false;
            }

            firstPass.Visible = false;
            divOtpPass.Visible = false;

            //Server date checking 
            string curDate = DateAndTime.Today.Date.ToShortDateString();
            // Builds month/day/year without leading zeros and compares it to the culture's short
            // date. A culture with pattern M/d/yyyy matches. A pattern such as dd/MM/yyyy does
            // not, and login is disabled with culture details shown.
            string _currentCultureString = string.Concat(DateAndTime.Today.Month, "/", DateAndTime.Today.Day, "/", DateAndTime.Today.Year);
            if ((Microsoft.VisualBasic.Strings.StrComp(curDate, _currentCultureString, CompareMethod.Binary) != 0))
            {
                lblErrMsg.Text = "Date Setting of server is not proper " + DateAndTime.Today.Date.ToShortDateString();
                lblErrMsg.Text = lblErrMsg.Text + "<br/>Culture : " + System.Globalization.CultureInfo.CurrentCulture.DisplayName;
                lblErrMsg.Text = lblErrMsg.Text + "<br/>Culture Name : " + System.Globalization.CultureInfo.CurrentCulture.Name;
                lblErrMsg.Text = lblErrMsg.Text + "<br/>Date format : " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                btnLogin.Enabled = false;
            }

            // Both objects are built with an empty company code. objLogin supplies the company
            // list and the SSOS update below.
            objLogin = new HRLeave.EmpLogin("");
            objESS = new BridaFen.ESSDataFilter("");

            // GErrorMsg is reached through the type name and is cleared once shown, so only the
            // first request to reach this point after it is set displays it.
            if ((!string.IsNullOrEmpty(SpineCommon.GlobalFunctions.GErrorMsg)))
            {
                lblErrMsg.Text = SpineCommon.GlobalFunctions.GErrorMsg + " ( For DBAdmin )";
                SpineCommon.GlobalFunctions.GErrorMsg = "";
            }

            Session["SpineThemeId"] = objWebset.ApplicationTheme;

            // A binary StrComp is an exact, case-sensitive match, so only "Y" shows the link; "y"
            // hides it.
            if ((Microsoft.VisualBasic.Strings.StrComp(objWebset.ShowForgotPassword, "Y", CompareMethod.Binary) == 0))
                lnkForgotPass.Visible = true;
            else
            {
                lnkForgotPass.Visible = false;
            }

            if ((!string.IsNullOrEmpty(objWebset.ProviderLogoPath)))
            {
                try
                {
                    // Logo path type "2" means a file stored under the admin LoginPage/Logo
                    // folder. Any other type uses the stored path unchanged.
                    if ((string.Compare(Convert.ToString(objWebset.ProviderLogoPathType + ""), "2", false) != 0))
                        this.hdnDispImg.Value = objWebset.ProviderLogoPath;
                    else
                    {
                        this.hdnDispImg.Value = "AdminDataFiles/LoginPage/Logo/" + objWebset.ProviderLogoPath;
                    }
                    Session["ProviderLogoPath"] = this.hdnDispImg.Value;
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                Session["ProviderLogoPath"] = "";
                // With no provider logo configured, the session value is emptied and a default
                // image path is used.
                this.hdnDispImg.Value = "images\\LoginLogo.gif";
            }

            // When a background image is set to show, the logo path is blanked so only the
            // background is used.
            if (Microsoft.VisualBasic.Strings.StrComp(Convert.ToString(objWebset.ShowBgImgLogin + "").Trim(), "Y", Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                this.hdnDispImg.Value = "";

            // The company list is fetched once. It fills the dropdown, is rebuilt for SSOS, and is
            // checked against the licensed company count further down.
            DataSet ds = objLogin.GetCompanyCodeList();
            // Exactly one of the dropdown and the text box is visible, depending on
            // ShowCompanyCodeList.
            if ((Microsoft.VisualBasic.Strings.StrComp(objWebset.ShowCompanyCodeList, "Y", CompareMethod.Binary) == 0))
            {
                this.dpCompanyCodeList.Visible = true;
                this.txtCompCode.Visible = false;
                if ((ds != null))
                {
                    dpCompanyCodeList.Items.Clear();
                    int _rows;
                    if ((ds.Tables.Count > 0))
                    {
                        // Only the first column of each row in the first table is used as the
                        // company code.
                        for (_rows = 0; _rows <= ds.Tables[0].Rows.Count - 1; _rows += 1)
                            this.dpCompanyCodeList.Items.Add(Convert.ToString(ds.Tables[0].Rows[_rows][0]));
                    }
                    else
                    {
                        lblErrMsg.Text = "Failed to connect source database. Contact your software vendor.";
                    }
                }
                else
                {
                    lblErrMsg.Text = "Companies are not defined. Contact your software vendor.";
                }

                // Check cookies for USE SAVED COMPANY CODE
                if (Request.Cookies["CompCode"] != null)
                    this.dpCompanyCodeList.Text = Server.HtmlEncode(Request.Cookies["CompCode"].Value);
                if (dpCompanyCodeList.Text != "")
                {
                    Response.Cookies["CompCode"].Value = dpCompanyCodeList.Text;
                    Response.Cookies["CompCode"].Expires = System.DateTime.Now.AddDays(10);
                }
            }
            else
            {
                this.dpCompanyCodeList.Visible = false;
                this.txtCompCode.Visible = true;

                // Check cookies for USE SAVED COMPANY CODE
                if (Request.Cookies["CompCode"] != null)
                    this.txtCompCode.Text = Server.HtmlEncode(Request.Cookies["CompCode"].Value);
                if ((txtCompCode.Text != ""))
                {
                    Response.Cookies["CompCode"].Value = txtCompCode.Text;
                    Response.Cookies["CompCode"].Expires = System.DateTime.Now.AddDays(10);
                }
            }

            // IIf evaluates both branches and returns object. An empty configured title falls back
            // to the fixed default.
            this.lblLoginTitle.Text = Convert.ToString(Interaction.IIf(!string.IsNullOrEmpty(objWebset.WebLoginTitle), objWebset.WebLoginTitle, "SPINE HR"));

            // News type "2" points at a page under the admin LinkPage folder. The millisecond
            // query value changes the URL so a cached copy is not reused. Type "2" with an empty
            // title leaves hdnDispPg unchanged.
            if ((Microsoft.VisualBasic.Strings.StrComp(Convert.ToString(objWebset.WebNewsTitleType + ""), "2", CompareMethod.Binary) != 0))
                this.hdnDispPg.Value = Convert.ToString(Interaction.IIf(!string.IsNullOrEmpty(objWebset.WebNewsTitle), objWebset.WebNewsTitle, ""));
            else if ((!string.IsNullOrEmpty(objWebset.WebNewsTitle)))
            {
                this.hdnDispPg.Value = "AdminDataFiles/LoginPage/LinkPage/" + objWebset.WebNewsTitle + "?V=" + DateAndTime.Now.Millisecond;
            }

            this.LDAPSignOn.Value = objWebset.LDAPAutho;

            // A failed key check stops here, before the connect-as list and the later login
            // options are built, so the user cannot pick a role.
            if ((!objEss.ValidateEssKey(lblUserkKey.Text)))
            {
                lblErrMsg.Text = "You are not authorize to run this application, Contact your software vendor.";
                return;
            }

            // User and Admin are always offered. HOD is added only when HOD login is licensed.
            dpConnectAs.Items.Clear();
            dpConnectAs.Items.Add("User");
            dpConnectAs.Items.Add("Admin");

            this.hdnChkHODLogin.Value = Convert.ToString(Interaction.IIf(objEss.ChkHODLogin, "true", "false"));
            if (objEss.ChkHODLogin)
            {
                dpConnectAs.Items.Add("HOD");
                // With HOD login, changing the user name, or a visible company text box, posts the
                // page back.
                txtUser.AutoPostBack = true;
                if (txtCompCode.Visible)
                    txtCompCode.AutoPostBack = true;
            }
            else
            {
                txtUser.AutoPostBack = false;
                if (!txtCompCode.Visible)
                    txtCompCode.AutoPostBack = false;
            }

            // The role is always set to "User" here, so the HOD list button is always hidden on a
            // first load.
            dpConnectAs.Text = "User";
            if ((Microsoft.VisualBasic.Strings.StrComp(dpConnectAs.Text, "HOD", CompareMethod.Binary) == 0))
                btnGetHodList.Visible = true;
            else
            {
                btnGetHodList.Visible = false;
            }

            HodEmpList();

            // SingleSignOn is "N" unless the key enables it. The session value also decides below
            // whether the forgot-password link is enabled.
            Session["SingleSignOn"] = "N";
            if ((objEss.SingleSignOn))
            {
                lblWelcome.Text = lblWelcome.Text + " ( SSOS )";
                Session["SingleSignOn"] = "Y";
                // The page logs in by itself only when LDAPSignOn is exactly "N" and a domain user
                // name is available.
                if (Microsoft.VisualBasic.Strings.StrComp(this.LDAPSignOn.Value, "N", CompareMethod.Binary) == 0 & (!(Microsoft.VisualBasic.Strings.StrComp(ReturnDomainUserName(), "", CompareMethod.Binary) == 0)))
                {
                    Session["showLogOut"] = "N";

                    //Single Signon Logic
                    this.txtCompCode.Text = "SSOS";
                    // If "SSOS" is not already in the dropdown, the list is rebuilt. The first
                    // company is linked to the SSOS code through UpdateSSOSCompanyCode and
                    // replaced by "SSOS"; the others are added unchanged.
                    if (this.dpCompanyCodeList.Items.FindByValue("SSOS") == null)
                        if (ds != null)
                            if (ds.Tables.Count > 0)
                            {
                                this.dpCompanyCodeList.Items.Clear();
                                int _comps;
                                for (_comps = 0; _comps <= ds.Tables[0].Rows.Count - 1; _comps += 1)
                                    if (_comps == 0)
                                    {
                                        objLogin.UpdateSSOSCompanyCode("SSOS", Convert.ToString(ds.Tables[0].Rows[_comps][0]));
                                        this.dpCompanyCodeList.Items.Add("SSOS");
                                    }
                                    else
                                        this.dpCompanyCodeList.Items.Add(Convert.ToString(ds.Tables[0].Rows[_comps][0]));
                            }

                    this.dpCompanyCodeList.Text = "SSOS";
                    this.dpConnectAs.Text = "User";
                    this.txtUser.Text = ReturnDomainUserName();
                    this.txtPassword.Text = "";
                    // The login button handler is called directly with the domain user name and an
                    // empty password, using the same login path as a manual click.
                    btnLogin_Click(sender, e);
                    // If the role is still "User" after the login attempt, the credential fields
                    // are locked so the single sign-on identity cannot be edited.
                    if ((Microsoft.VisualBasic.Strings.StrComp(this.dpConnectAs.Text, "User", CompareMethod.Binary) == 0))
                    {
                        this.txtCompCode.Enabled = false;
                        this.txtUser.Enabled = false;
                        this.txtPassword.Enabled = false;
                    }
                }
                // Under single sign-on with LDAPSignOn "N" but no domain user name, the browser
                // goes to the session-expired page instead of the form.
                if (Microsoft.VisualBasic.Strings.StrComp(this.LDAPSignOn.Value, "N", CompareMethod.Binary) == 0 & Microsoft.VisualBasic.Strings.StrComp(ReturnDomainUserName(), "", CompareMethod.Binary) == 0)
                    Response.Redirect("SessionExp.aspx");
            }

            if ((Convert.ToString(Session["SingleSignOn"]) == "Y"))
                this.lnkForgotPass.Enabled = false;
            else
            {
                this.lnkForgotPass.Enabled = true;
            }

            // Only the first character of the runtime version is compared. A runtime version
            // starting with "4" passes; anything else shows the warning but does not block login.
            if ((Microsoft.VisualBasic.Strings.StrComp(System.Environment.Version.ToString().Substring(0, 1), "4", CompareMethod.Binary) != 0))
                this.lblErrMsg.Text = "Please Check Dot Net Framework Version you are running";
            Session["OldBrowserView"] = "0";
            // More companies in the list than CompsInWeb allows disables the login button and
            // greys it out.
            if ((ds != null && ds.Tables.Count > 0))
                if ((ds.Tables[0].Rows.Count > Convert.ToInt32(objEss.CompsInWeb)))
                {
                    this.lblErrMsg.Text = "Excess company defined. Contact your software vendor.";
                    this.btnLogin.BackColor = System.Drawing.Color.FromName("#808080");
                    this.btnLogin.Enabled = false;
                }

            AddWebConfigFileElements();
            AddWebConfigFileElements404();
            AddWebConfigFileElements406();
            AddWebConfigFileElements413();
            AddWebConfigFileElements501();
            AddWebConfigFileElements600();
            AddWebConfigFileElements601();
            AddWebConfigFileElements602();
            AddWebConfigFileElements603();
            CopyReportViewerDlls();

            // With this key flag on, the page must carry an AuthID query value. The ID is checked
            // by an external HTTP endpoint whose JSON reply is read into UrlCheck. A "success"
            // status, compared trimmed and lower-cased, runs the login handler; any failure sends
            // the browser to InvalidRequestUrl.aspx with a message.
            if (objEss.chkKey114)
            {
                FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);

                string _AuthID = string.Empty;
                string _queryStringAuth = string.Empty;
                bool isAuthIDOK = false;

                if ((Request.QueryString["AuthID"] != null))
                {
                    _AuthID = Convert.ToString(Request.QueryString["AuthID"]);

                    if (_AuthID != string.Empty)
                    {
                        _queryStringAuth = "http://auth.portal.example/checkAuthentication.php?AuthID=" + _AuthID;
                        try
                        {
                            using (WebClient client = new WebClient())
                            {
                                string _urlCheck = client.DownloadString(_queryStringAuth);

                                objUrlCheck = Newtonsoft.Json.JsonConvert.DeserializeObject<HRLeave.UrlCheck>(_urlCheck);

                                if (objUrlCheck != null)
                                {
                                    if (Convert.ToString(objUrlCheck.Status + "").Trim().ToLower() == "success")
                                    {
                                        string _username = string.Empty;
                                        string _empid = string.Empty;

                                        _empid = objUrlCheck.EmpID;
                                        btnLogin_Click(sender, e);
                                        isAuthIDOK = true;

                                        // Errors from the login handler appear on lblErrMsg, so
                                        // any text there after the call is passed on in the
                                        // redirect.
                                        if (lblErrMsg.Text.Trim() != string.Empty)
                                            Response.Redirect("InvalidRequestUrl.aspx?msg=" + lblErrMsg.Text.Trim());
                                    }
                                    else
                                    {
                                        isAuthIDOK = true;
                                        Response.Redirect("InvalidRequestUrl.aspx?msg=" + Convert.ToString(objUrlCheck.Fail_Remarks + ""));

                                    }
                                }
                                else
                                {
                                    isAuthIDOK = true;
                                    Response.Redirect("InvalidRequestUrl.aspx?msg=Response data not found.");

                                }
                            }
                        }
                        catch (System.Threading.ThreadAbortException ex)
                        {
                            isAuthIDOK = true;
                            if (lblErrMsg.Text.Trim() != string.Empty)
                                Response.Redirect("InvalidRequestUrl.aspx?msg=" + lblErrMsg.Text.Trim());
                        }
                        catch (Exception ex)
                        {
                            isAuthIDOK = true;
                            Response.Redirect("InvalidRequestUrl.aspx?msg=" + ex.Message);
                        }
                        finally
                        {

                        }
                    }
                }

                // isAuthIDOK stays false only when AuthID is missing or empty, so that case gets
                // its own message.
                if (isAuthIDOK == false)
                    Response.Redirect("InvalidRequestUrl.aspx?msg=Please provide AuthID");
            }

            if (objEss.chkKey114)
            {
                FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);

                string _AuthID = string.Empty;
                string _queryStringAuth = string.Empty;
                bool isAuthIDOK = false;

                if ((Request.QueryString["AuthID"] != null))
                {
                    _AuthID = Convert.ToString(Request.QueryString["AuthID"]);

                    if (_AuthID != string.Empty)
                    {
                        _queryStringAuth = "http://auth.portal.example/checkAuthentication.php?AuthID=" + _AuthID;
                        try
                        {
                            using (WebClient client = new WebClient())
                            {
                                string _urlCheck = client.DownloadString(_queryStringAuth);

                                objUrlCheck = Newtonsoft.Json.JsonConvert.DeserializeObject<HRLeave.UrlCheck>(_urlCheck);

                                if (objUrlCheck != null)
                                {
                                    if (Convert.ToString(objUrlCheck.Status + "").Trim().ToLower() == "success")
                                    {
                                        string _username = string.Empty;
                                        string _empid = string.Empty;

                                        _empid = objUrlCheck.EmpID;
                                        btnLogin_Click(sender, e);
                                        isAuthIDOK = true;

                                        if (lblErrMsg.Text.Trim() != string.Empty)
                                            Response.Redirect("InvalidRequestUrl.aspx?msg=" + lblErrMsg.Text.Trim());
                                    }
                                    else
                                    {
                                        isAuthIDOK = true;
                                        Response.Redirect("InvalidRequestUrl.aspx?msg=" + Convert.ToString(objUrlCheck.Fail_Remarks + ""));

                                    }
                                }
                                else
                                {
                                    isAuthIDOK = true;
                                    Response.Redirect("InvalidRequestUrl.aspx?msg=Response data not found.");

                                }
                            }
                        }
                        catch (System.Threading.ThreadAbortException ex)
                        {
                            isAuthIDOK = true;
                            if (lblErrMsg.Text.Trim() != string.Empty)
                                Response.Redirect("InvalidRequestUrl.aspx?msg=" + lblErrMsg.Text.Trim());
                        }
                        catch (Exception ex)
                        {
                            isAuthIDOK = true;
                            Response.Redirect("InvalidRequestUrl.aspx?msg=" + ex.Message);
                        }
                        finally
                        {

                        }
                    }
                }

                if (isAuthIDOK == false)
                    Response.Redirect("InvalidRequestUrl.aspx?msg=Please provide AuthID");
            }

            Set_ADFSLogin();

            // Session["LoginWith"] names the external provider, and its string value picks the
            // branch of the switch below.
            if (Session["LoginWith"] != null)
            {
                string _serviceBy = string.Empty;

                _serviceBy = Convert.ToString(Session["LoginWith"] + "");
                string _googleClientID = string.Empty;
                string _googleClientSecret = string.Empty;
                string _googleRedirectUrl = string.Empty;
                string _AzureADTenantId = string.Empty;
                string _AzureADClientId = string.Empty;
                string _ClientSecretAzure = string.Empty;
                string _AzureADRedirectUrl = string.Empty;
                string _AzureADRedirectLogoutUrl = string.Empty;

                BridaFen.HomePageComp objhome = new BridaFen.HomePageComp();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = objhome.GetAuthenticationConfig();
                // Provider settings come from the first row of the authentication config table. If
                // there is no row, every setting stays an empty string and is passed on that way.
                if (dt != null && dt.Rows.Count > 0)
                {
                    _googleClientID = Convert.ToString(dt.Rows[0]["GoogleClientId"] + "");
                    _googleClientSecret = Convert.ToString(dt.Rows[0]["GoogleClientSecret"] + "");
                    _googleRedirectUrl = Convert.ToString(dt.Rows[0]["GoogleRedirectUrl"] + "");
                    _AzureADTenantId = Convert.ToString(dt.Rows[0]["AzureADTenantId"] + "");
                    _AzureADClientId = Convert.ToString(dt.Rows[0]["AzureADClientId"] + "");
                    _ClientSecretAzure = Convert.ToString(dt.Rows[0]["AzureADClientSecret"] + "");
                    _AzureADRedirectUrl = Convert.ToString(dt.Rows[0]["AzureADRedirectUrl"] + "");
                    _AzureADRedirectLogoutUrl = Convert.ToString(dt.Rows[0]["AzureADRedirectLogoutUrl"] + "");
                }

                ExternalLogin objLogin1 = new ExternalLogin();
                // The case labels are compared case-sensitively. "facebook" and any unknown value
                // do nothing.
                switch (_serviceBy)
                {
                    case "google":
                        {
                            objGoogleProfileInfo = objLogin1.FetchUserSocialDetail("google", _googleClientID, _googleClientSecret, _googleRedirectUrl);
                            if (objGoogleProfileInfo != null)
                            {

                                if (objGoogleProfileInfo.isSuccess)
                                {
                                    // The source and flag are set before the login handler is
                                    // called, so they are in place when it runs.
                                    externalLoginSource = "google";
                                    externalLogin = true;
                                    btnLogin_Click(sender, e);
                                }
                                else
                                {
                                    if (objGoogleProfileInfo.errMsg != string.Empty)
                                        lblErrMsg.Text = objGoogleProfileInfo.errMsg;
                                }
                            }
                            else
                            {
                            }

                            break;
                        }

                    case "adfs":
                        {
                            objADFSEmpDetails = objLogin1.FetchADFSEmpDetails();
                            if (objADFSEmpDetails != null)
                            {
                                if (objADFSEmpDetails.isSuccess)
                                {
                                    externalLoginSource = "adfs";
                                    externalLogin = true;
                                    btnLogin_Click(sender, e);
                                }
                                else
                                {
                                    if (objADFSEmpDetails.errMsg != string.Empty)
                                        lblErrMsg.Text = objADFSEmpDetails.errMsg;
                                }
                            }
                            else
                            {
                            }

                            // For ADFS, any text on the error label, including text set earlier in
                            // this load, issues a ticket and redirects to the invalid request page
                            // instead of showing the form.
                            if (lblErrMsg.Text.Trim() != string.Empty)
                            {
                                FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                                Response.Redirect("InvalidRequestUrl.aspx?msg=" + lblErrMsg.Text.Trim());
                            }

                            break;
                        }

                    case "AzureAD":
                        {
                            // Unlike ADFS, a failed Azure AD attempt only shows its error message
                            // on the login page.
                            objAzureADProfileInfo = objLogin1.FetchUserForAzureAD("AzureAD", _AzureADTenantId, _AzureADClientId, _ClientSecretAzure, _AzureADRedirectUrl);
                            if (objAzureADProfileInfo != null)
                            {
                                if (objAzureADProfileInfo.isSuccess)
                                {
                                    externalLoginSource = "AzureAD";
                                    externalLogin = true;
                                    btnLogin_Click(sender, e);
                                }
                                else
                                {
                                    if (objAzureADProfileInfo.errMsg != string.Empty)
                                        lblErrMsg.Text = objAzureADProfileInfo.errMsg;
                                }
                            }
                            else
                            {
                            }

                            break;
                        }

                    case "facebook":
                        {
                            break;
                        }

                    default:
                        {
                            break;
                        }

                }
            }

            // A saved company cookie triggers the Admin-login database check with the raw cookie
            // value, which is not HTML-encoded as it is when filling the form.
            if ((Request.Cookies["CompCode"] != null))
                CheckIsPayrollNXDbForAdminLogin(Convert.ToString(Request.Cookies["CompCode"].Value));
        }

        else
        {
        }

        // This check runs on every request. It reads the hidden field set on first load, which
        // keeps its value across postbacks. Browser.Type holds the browser name followed by its
        // major version, so the lower-cased value contains "firefox" for any Firefox version.
        if ((Microsoft.VisualBasic.Strings.StrComp(Convert.ToString(hdnRestrictMozillabrowser.Value + ""), "Y", Microsoft.VisualBasic.CompareMethod.Binary) == 0))
            if ((Request.Browser.Type.ToLower().Contains("firefox")))
            {
                lblErrMsg.Text = "This Application does not support Firefox browser";
                btnLogin.Enabled = false;
                BtnFirstLogin.Visible = false;
                chkMarkOnlyAtten.Visible = false;
                lnkForgotPass.Visible = false;
            }
            else
            {
            }
        else
        {
        }

    }
}
