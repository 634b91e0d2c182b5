/*
 * Code-behind for the login page, covering OTP checks, captcha refresh, the password-policy
 * tooltip, login background images, external sign-in (Google, ADFS, Azure AD), upgrading the
 * application at login, restoring Report Viewer assemblies, the licence check, and seeding SMTP
 * settings. Most methods read the same Session keys ("CompanyCode", "EmpCode", "Provider",
 * "UserKey"), and most report problems through lblErrMsg or lblOTPMsg rather than by throwing. The
 * licence key shown in lblUserkKey is checked again by every external-login path before any
 * provider is contacted. Results for the browser are handed over through hidden fields, for
 * example the background image list and the licence tooltip.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using HRLeave;
using System.Drawing;
using System.Web.Configuration;
using System.Xml;
using SpineWorkFlow;
using SpineEssData;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using SoftwareLock.ActiveCode;

public partial class _Default : System.Web.UI.Page
{
    /// <summary>
    /// Verifies the OTP typed into txtOTPPass against the alternate-login record of the employee in
    /// Session["EmpCode"]. On success it marks the OTP completed, saves the record, issues the
    /// forms-auth cookie and redirects. On failure it shows the message from the check, clears the
    /// input and saves the attempt state.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtOTPPass.Text.Trim() != string.Empty)
            {
                int xMaxEntries = 0, xTimeLimit = 0;
                string xMessage = string.Empty; bool xisFinalAttempt = false;

                // Appending "" turns a missing setting into an empty string, and Conversion.Val
                // returns 0 for empty or non-numeric text. Both limits therefore fall back to 0
                // instead of throwing; what 0 means is decided inside verifyAltLoginInfo.
                xMaxEntries = Convert.ToInt32(Conversion.Val(ConfigurationManager.AppSettings["OTPMaxEntries"] + ""));
                xTimeLimit = Convert.ToInt32(Conversion.Val(ConfigurationManager.AppSettings["OTPTimeLimit"] + ""));

                EmpLogin setup = new EmpLogin(Session["CompanyCode"] + "");
                setup.OTPemp_code = Convert.ToInt32(Session["EmpCode"]);
                // The typed code goes through General.EncodeData before it is set on otpkey, so
                // the key stored for comparison must be in the same encoded form.
                setup.otpkey = General.EncodeData(txtOTPPass.Text.Trim());

                // xMessage and xisFinalAttempt are filled through ref parameters and are only read
                // on the failure branch below.
                if (setup.verifyAltLoginInfo(xMaxEntries, xTimeLimit, ref xMessage, ref xisFinalAttempt))
                {
                    // The completed flag is saved before any redirect, because Response.Redirect
                    // ends the request and code placed after it would not run.
                    setup.OTPIsCompleted = 1;
                    setup.saveAltLoginInfo(false);

                    // Issues the non-persistent forms-auth ticket with the session ID as its name.
                    // The Response.Redirect calls that follow pick the actual landing page.
                    FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                    // Landing pages are chosen in priority order. DashboardLight wins when its
                    // flag is "Y"; PMCaresFund is used when either of its two flags is "Y";
                    // start_new is the default.
                    if (hdnShowDashBoardLight.Value == "Y")
                        Response.Redirect("DashboardLight.aspx");
                    else if (hdnShowPMCareFundOption.Value == "Y" || hdnShowVaccineDtls.Value == "Y") Response.Redirect("PMCaresFund.aspx");
                    else
                    {
                        Response.Redirect("start_new.aspx");
                    }

                }
                else
                {
                    lblOTPMsg.Text = xMessage;
                    lblOTPMsg.ForeColor = Color.Red;
                    // The input box and the key on the object are both cleared, so a failed code
                    // is neither shown again nor saved by saveAltLoginInfo.
                    txtOTPPass.Text = string.Empty;
                    setup.otpkey = string.Empty;
                    // On the final allowed attempt the OTP is marked completed and the submit
                    // button is disabled, so this page offers no further tries. Otherwise 0 keeps
                    // the OTP pending.
                    if (xisFinalAttempt)
                    {
                        setup.OTPIsCompleted = 1;
                        btnSubmit.Enabled = false;
                    }
                    else
                    {
                        setup.OTPIsCompleted = 0;
                    }
                    // The record is saved on every failure, so the attempt count and completed
                    // state persist between posts.
                    setup.saveAltLoginInfo(false);
                }
            }
            else
            {
                // Blank input is rejected before any database call is made.
                lblOTPMsg.Text = "* Please enter OTP code to proceed further.";
                lblOTPMsg.ForeColor = Color.Red;
            }
        }
        catch (Exception ex)
        {
            // Any exception is replaced by a fixed message; exception details never reach the
            // page.
            lblOTPMsg.Text = "Failed to Verify OTP Code.";
            lblOTPMsg.ForeColor = Color.Red;
        }
    }

    protected void imgBtnRefreshCaptcha_Click(object sender, ImageClickEventArgs e)
    {
        // Rebuilds the captcha through fillCapcha whenever the refresh image is clicked.
        fillCapcha();
    }


    /// <summary>
    /// Builds the HTML tooltip that lists password rules for the employee in Session. The rules
    /// come from Passwordpolicies, which is loaded by GetSetupValue for the session's provider,
    /// company and employee code.
    /// </summary>
    private void ShowPasswordPolicies()
    {
        HRLeave.Passwordpolicies oSetup;
        System.Text.StringBuilder sbText = new System.Text.StringBuilder();

        oSetup = new HRLeave.Passwordpolicies(Session["Provider"] + "");

        oSetup.CompanyCode = Convert.ToString(Session["CompanyCode"]);
        oSetup.EmpCode = Convert.ToInt64(Session["EmpCode"]);
        oSetup.GetSetupValue();

        sbText.Append("Essential for password are as follows : <br/>");
        sbText.Append("Password should have combination of word,number and atleast one special character(@#$% etc.)<br/>");
        // The length rule is shown only when a minimum length is configured; PassLengthTo is
        // printed without its own check.
        if (oSetup.PassLengthFrom > 0)
        {
            sbText.Append("Length of password should from ");
            sbText.Append(oSetup.PassLengthFrom);
            sbText.Append(" to ");
            sbText.Append(oSetup.PassLengthTo);
            sbText.Append(" Characters<br/>");
        }

        // DateTime.MinValue means no change date is recorded, in which case the expiry line is
        // left out.
        if (DateTime.Compare(oSetup.LastPasswordDate, DateTime.MinValue) != 0)
        {
            sbText.Append("Last Password changed on ");
            // Days remaining is the day count from today to LastPasswordDate plus PassExpiryDays.
            // For example, a password changed 80 days ago with PassExpiryDays 90 shows 10. Once
            // the expiry day has passed, the number goes negative.
            sbText.Append(GlobalFunctions.FormatDate(oSetup.LastPasswordDate, FormatDateType.DateWithTwoDigit) + " ( " +
                Convert.ToString(DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now.Date, DateAndTime.DateAdd(DateInterval.Day, oSetup.PassExpiryDays, oSetup.LastPasswordDate),
                Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) + " days remaining for expiry)  ");
            sbText.Append("<br/>");

        }


        // The rule text is placed as raw HTML inside a span that the PwdPolicyTooltip CSS classes
        // display as a hover tooltip.
        lblPasswordPolicies.Text = "<div class='PwdPolicyTooltip'>Password Policies " +
            "<img src='images/ico_info_12x12.gif' alt='Password Policies'>" +
            "<span class='PwdPolicyTooltiptext'>" + sbText.ToString() + "</span>" +
            "</div>";
    }


    /// <summary>
    /// Publishes, in hdnLBgImg, a comma-separated list of the background images found in
    /// images\bgHome. A .jpg is kept only if "login" plus its lower-cased base name is one of
    /// loginbg1 to loginbg18. For example, Bg3.jpg becomes "loginbg3" and is kept, while bg20.jpg
    /// becomes "loginbg20" and is skipped.
    /// </summary>
    protected void GetLoginBackGroundImages()
    {
        try
        {
            // The field is cleared first, so an empty value always means no usable images,
            // including when the folder is missing.
            hdnLBgImg.Value = string.Empty;
            if (System.IO.Directory.Exists(Server.MapPath(@"images\bgHome")))
            {
                List<string> imgList = new List<string>();
                string[] BgImgNames = { "loginbg1","loginbg2","loginbg3","loginbg4","loginbg5","loginbg6","loginbg7","loginbg8","loginbg9",
                                        "loginbg10","loginbg11","loginbg12","loginbg13","loginbg14","loginbg15","loginbg16","loginbg17","loginbg18" };
                string[] filePaths = System.IO.Directory.GetFiles(Server.MapPath(@"images\bgHome"), "*.jpg");
                for (int i = 0; i < filePaths.Length; i++)
                {
                    string filePath = filePaths[i];
                    if (BgImgNames.Contains(("login" + System.IO.Path.GetFileNameWithoutExtension(filePath)).ToLower()))
                        imgList.Add(("login" + System.IO.Path.GetFileNameWithoutExtension(filePath)).ToLower());
                }
                // String.Join runs only for a non-empty list, so the field stays empty rather than
                // holding a lone separator.
                if (imgList.Count > 0)
                    hdnLBgImg.Value = string.Join(",", imgList);
            }
        }
        catch (Exception ex)
        {
            // Any file-system error also leaves the list empty, so the page falls back to having
            // no images.
            hdnLBgImg.Value = string.Empty;
        }
    }

    protected void otppassClose_Click(object sender, ImageClickEventArgs e)
    {
        // Hides the OTP panel and clears any partly typed code.
        divOtpPass.Visible = false;
        txtOTPPass.Text = "";
    }

    #region External Login
    /// <summary>
    /// Starts Google sign-in, but only when the validated licence key enables GoogleLogin. Client
    /// settings come from the first row of the authentication config table. This page's own
    /// ValidateExternalLogin decides whether they are complete before
    /// ExternalLogin.GetSocialCredentials is called with an empty tenant argument.
    /// </summary>
    protected void GoogleBtn_Click(object sender, EventArgs e)
    {
        SpineEssData.SpineEssData oData = new SpineEssData.SpineEssData();
        oData.ValidateEssKey(lblUserkKey.Text);
        if (oData.GoogleLogin)
        {
            ExternalLogin objSocError = new ExternalLogin();
            BridaFen.HomePageComp objHome = new BridaFen.HomePageComp();
            DataTable dtAuthenticationConfig = new DataTable();
            dtAuthenticationConfig = objHome.GetAuthenticationConfig();
            string ClientId = string.Empty;
            string ClientSecret = string.Empty;
            string RedirectUrl = string.Empty;
            // When the config table is null or has no rows, all three values stay empty strings,
            // and the validation call receives the same table.
            if (dtAuthenticationConfig != null && dtAuthenticationConfig.Rows.Count > 0)
            {
                ClientId = "" + dtAuthenticationConfig.Rows[0]["GoogleClientId"];
                ClientSecret = "" + dtAuthenticationConfig.Rows[0]["GoogleClientSecret"];
                RedirectUrl = "" + dtAuthenticationConfig.Rows[0]["GoogleRedirectUrl"];
            }
            if (ValidateExternalLogin("google", dtAuthenticationConfig))
                objSocError.GetSocialCredentials("google", "", ClientId, RedirectUrl);
            else
            {
                lblErrMsg.Text = "External login settings not configured.";
            }
        }
        else
        {
            lblErrMsg.Text = "External login is not activated, Please contact your Administrator.";
        }
    }

    /// <summary>
    /// Starts ADFS sign-in when the licence enables it, using ExternalLogin's own configuration
    /// check rather than this page's two-argument overload. If ADFS is not configured, the page
    /// issues the forms cookie and sends the user to InvalidRequestUrl.aspx, passing the error text
    /// in the "msg" query value.
    /// </summary>
    void Set_ADFSLogin()
    {
        SpineEssData.SpineEssData oData = new SpineEssData.SpineEssData();
        oData.ValidateEssKey(lblUserkKey.Text);
        if (oData.ADFS_authentication)
        {
            ExternalLogin objSocError = new ExternalLogin();
            if (objSocError.ValidateExternalLogin("adfs"))
                objSocError.GetSocialCredentials("adfs", "", "", "");
            else
            {
                lblErrMsg.Text = "External login (ADFS) settings not configured.";
                FormsAuthentication.RedirectFromLoginPage(Session.SessionID, false);
                Response.Redirect("InvalidRequestUrl.aspx?msg=" + lblErrMsg.Text.Trim());
            }
        }
    }

    #endregion

    /// <summary>
    /// Runs the application upgrade during login and returns true only when StartApplicationUpgrade
    /// succeeds. Before starting it checks the shared in-progress flag and whether the licence
    /// allows upgrades. After a successful upgrade it copies company logos, payroll files and
    /// face-recognition training files into place.
    /// </summary>
    protected bool StartAutoApplicationUpgrade(int Emp_Code, string UserHostAddress)
    {
        bool bValue = false;
        DataSet ds = null;
        string CMessage = string.Empty;
        string xVersion = string.Empty;
        try
        {
            // isUpgradeInProgress is read through the type, so it is shared by every request in
            // the application. While it is set, any other login is turned away with a wait
            // message.
            if (WebUpgrade.isUpgradeInProgress)
            {
                lblErrMsg.Text = "Please try to login after some time, as Application Upgrade is in progress....";
                return bValue;
            }
            // An unlicensed upgrade returns false before the flag is set, so the flag is never
            // left set on this path.
            if (!General.AllowUpgrade(Session["UserKey"] + ""))
            {
                lblErrMsg.Text = "To upgrade, kindly renew license.";
                return bValue;
            }
            // The flag is set before the upgrade starts and is cleared again both after the normal
            // path and in the catch block.
            WebUpgrade.isUpgradeInProgress = true;
            WebUpgrade webUpgrade = new WebUpgrade(Session["Provider"] + "");
            bValue = webUpgrade.StartApplicationUpgrade(Emp_Code, UserHostAddress, ref CMessage, ref xVersion);

            if (bValue)
            {
                // Logos are copied only when the user data folder is missing or has no files, so
                // an existing set is never overwritten.
                string userDataPath = General.GetUserDataPath(LoginCompanyLogo_DocPath);
                bool docExists = false;
                if (General.CheckDirectoryExists(userDataPath))
                    docExists = Directory.EnumerateFiles(userDataPath).Any();

                // The separator is two backslash characters. A stored "images\\logo1.png" (with
                // both backslashes) splits into two parts, so the last part, logo1.png, is copied
                // from ~/images/. A value with no such separator is mapped as a whole path from
                // the site root.
                string[] strArray = { @"\\" };
                if (!docExists)
                {
                    ds = webUpgrade.Getuser_infoList();
                    if (!Information.IsNothing(ds))
                    {
                        if (ds.Tables.Count > 0)
                        {
                            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                            {
                                // Each row has its own try. File.Copy without overwrite throws
                                // when the target already exists, and the empty catch makes such a
                                // failure skip only the rest of that row.
                                try
                                {
                                    string[] xLogo1 = Convert.ToString(ds.Tables[0].Rows[i]["Logo1"]).Split(strArray, StringSplitOptions.RemoveEmptyEntries);
                                    string[] xLogo2 = Convert.ToString(ds.Tables[0].Rows[i]["Logo2"]).Split(strArray, StringSplitOptions.RemoveEmptyEntries);

                                    if (xLogo1.Length > 1)
                                        File.Copy(Server.MapPath("~/images/" + xLogo1[xLogo1.Length - 1]), userDataPath + @"\\" + xLogo1[xLogo1.Length - 1]);
                                    else
                                        File.Copy(Server.MapPath("~/" + Convert.ToString(ds.Tables[0].Rows[i]["Logo1"] + "")), userDataPath + @"\\" + Convert.ToString(ds.Tables[0].Rows[i]["Logo1"] + "").Replace(@"images\\", ""));

                                    if (xLogo2.Length > 1)
                                        File.Copy(Server.MapPath("~/images/" + xLogo2[xLogo2.Length - 1]), userDataPath + @"\\" + xLogo2[xLogo2.Length - 1]);
                                    else
                                        File.Copy(Server.MapPath("~/" + Convert.ToString(ds.Tables[0].Rows[i]["Logo2"] + "")), userDataPath + @"\\" + Convert.ToString(ds.Tables[0].Rows[i]["Logo2"] + "").Replace(@"images\\", ""));
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                }

                // Payroll data files and milestones are copied only for a web payroll database.
                if (General.IsWebPayrollDB())
                {
                    General.copyFiles();
                    General.copyMileStone();
                }
                // Trained face files are copied from the site folder to the user data folder; the
                // third path is the "TrainedFaces_Copied" folder under the site.
                General.copyAllFiles_FaceApi(Convert.ToString(Page.MapPath("~/FaceAPIModel/TrainedFaces/"))
                    , Convert.ToString(General.GetUserDataPath(@"/FaceAPIModel/TrainedFaces/"))
                    , Convert.ToString(Page.MapPath("~/FaceAPIModel/TrainedFaces_Copied")));
            }

            WebUpgrade.isUpgradeInProgress = false;
            // CMessage is filled by StartApplicationUpgrade and explains the refusal to the user.
            if (!bValue)
                lblErrMsg.Text = "Can not Login, as " + CMessage;
            return bValue;
        }
        catch (Exception ex)
        {
            WebUpgrade.isUpgradeInProgress = false;
            // Exceptions are logged with a fixed caption and reported to the caller only as false;
            // no label text is set here.
            General.LogUIException(ex, "Some Error occurred while Application Upgrade (UI)");
            return false;
        }
    }

    /// <summary>
    /// Restores the Report Viewer assemblies in bin from bin\ReportViewer600. It does this when
    /// Microsoft.ReportViewer.Common.dll is missing or has one exact file version, or when
    /// Microsoft.SqlServer.Types.dll is missing. It returns true both when nothing was needed and
    /// when the copy succeeded. Writing into bin makes ASP.NET restart the application.
    /// </summary>
    protected bool CopyReportViewerDlls()
    {
        try
        {
            bool doCopy = false;
            string sqlFile = Server.MapPath("~/bin/Microsoft.SqlServer.Types.dll");
            string viewerFile = Server.MapPath("~/bin/Microsoft.ReportViewer.Common.dll");

            if (!File.Exists(viewerFile)) doCopy = true;
            else
            {
                System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(viewerFile);
                // The version check is an exact string comparison, so any other version leaves the
                // decision to the other checks.
                if (fileVersionInfo.FileVersion == "10.0.30319.1") doCopy = true;
            }

            if (!File.Exists(sqlFile)) doCopy = true;

            if (doCopy)
            {
                string strSourceFolder = Server.MapPath("~/bin/ReportViewer600");
                string strDestFolder = Server.MapPath("~/bin");

                DirectoryInfo srcDir = new DirectoryInfo(strSourceFolder);
                DirectoryInfo destDir = new DirectoryInfo(strDestFolder);

                // Every file in the source folder is copied, not only the two checked DLLs;
                // existing files are overwritten.
                foreach (FileInfo fileToCopy in srcDir.GetFiles())
                {
                    if (!File.Exists(Path.Combine(destDir.FullName, fileToCopy.Name)))
                        fileToCopy.CopyTo(Path.Combine(destDir.FullName, fileToCopy.Name));
                    else
                    {
                        fileToCopy.CopyTo(Path.Combine(destDir.FullName, fileToCopy.Name), true);
                    }
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            string errMsg = ".";
            // Only "Access denied" in the exception message adds the folder-rights hint. In every
            // error case the login button is disabled.
            if (Convert.ToString(ex.Message).Contains("Access denied"))
                errMsg = ", Check folder access rights.";

            lblErrMsg.Text = "Some configuration files can not be added" + errMsg;
            btnLogin.Enabled = false;
            return false;
        }
    }

    /// <summary>
    /// Validates the licence key shown in lblUserkKey and returns false when login must be refused.
    /// Demo and SaaS licences also get a subscription-expiry check. It then builds the licence
    /// details tooltip in hdnUserkKeyToolTip, but a failure there never changes the result.
    /// </summary>
    public bool CheckLicence()
    {
        try
        {
            bool isValidOrAMC = true;
            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            if (objSpineEssData.ValidateEssKey(lblUserkKey.Text))
            {
                if (objSpineEssData.isDemo | objSpineEssData.isSaasClient | objSpineEssData.isSaasClientOnPremise)
                {
                    spnLogin.Text = "Login";
                    if (System.Convert.ToString(objSpineEssData.ExpDate + "") != "")
                    {
                        // ExpDate is read as day/month/year separated by '/'. A shorter or
                        // non-numeric value throws, and the outer catch turns that into "Can not
                        // validate Licence".
                        string[] AMCDate = objSpineEssData.ExpDate.Split('/');
                        DateTime dtAMCDate = new DateTime(Conversions.ToInteger(AMCDate[2]), Conversions.ToInteger(AMCDate[1]), Conversions.ToInteger(AMCDate[0]));
                        // AmcExtentionDays pushes the expiry further out; an empty value becomes 0
                        // through Conversion.Val.
                        DateTime XdtAMCDate = dtAMCDate.AddDays(Conversion.Val(System.Convert.ToString(objSpineEssData.AmcExtentionDays + "")));
                        // Once the extended expiry has passed, login stays allowed for a 15-day
                        // grace period with "Subscription Due." and is blocked after it. For
                        // example, expiry 10 days ago gives Due, while expiry 20 days ago gives
                        // "Need Subscription" and disables login. Within 15 days before expiry the
                        // label is cleared.
                        if (DateTime.Compare(XdtAMCDate, DateTime.Now.Date) <= 0)
                            if (DateTime.Compare(XdtAMCDate.AddDays(15), DateTime.Now.Date) < 0)
                            {
                                lblErrMsg.Text = "Need Subscription.";
                                isValidOrAMC = false;
                                btnLogin.Enabled = false;
                            }
                            else
                                lblErrMsg.Text = "Subscription Due.";
                        else if (DateTime.Compare(XdtAMCDate.AddDays(-15), DateTime.Now.Date) <= 0)
                            lblErrMsg.Text = "";
                    }


                }
                // The tooltip is built in its own try, so a parse or format failure only leaves
                // the tooltip unset.
                try
                {

                    string fname = System.Web.HttpContext.Current.Server.MapPath("~/Bin/SpineEssData.dll");
                    DateTime oDate = GlobalFunctions.getDateTimeNow();
                    TimeSpan utcOffset = oDate - oDate.ToUniversalTime();
                    DateTime localTime = File.GetLastWriteTimeUtc(fname) + utcOffset;


                    string dtEssDt_str = GlobalFunctions.FormatDate(localTime, FormatDateType.DateWithTwoDigit);
                    string dtEssTmStr = GlobalFunctions.FormatTime(Conversions.ToString(localTime), FormatTimeType.TwentyFourHrsNoSecs);

                    // ExpDate is parsed here for every licence type, not just demo or SaaS.
                    string[] AMCDate = objSpineEssData.ExpDate.Split('/');
                    DateTime dtAMCDate = new DateTime(Conversions.ToInteger(AMCDate[2]), Conversions.ToInteger(AMCDate[1]), Conversions.ToInteger(AMCDate[0]));
                    // The variant shown in the tooltip is 150 when chkAddCol150 is set, otherwise
                    // 100 when AdditionalCol is set, otherwise 60.
                    string ChkAddCol = "60";
                    if (objSpineEssData.chkAddCol150)
                        ChkAddCol = "150";
                    else if (objSpineEssData.AdditionalCol)
                        ChkAddCol = "100";

                    // The date and time shown after "Dt.Ess" are taken from KeyGeneratedDateTime.
                    dtEssDt_str = GlobalFunctions.FormatDate(Convert.ToDateTime(objSpineEssData.KeyGeneratedDateTime), FormatDateType.DateWithTwoDigit);
                    dtEssTmStr = GlobalFunctions.FormatTime(Conversions.ToString(Convert.ToDateTime(objSpineEssData.KeyGeneratedDateTime)), FormatTimeType.TwentyFourHrsNoSecs);

                    StringBuilder sbUserKeyToolTip = new StringBuilder();
                    sbUserKeyToolTip.Append("LicName : ");
                    sbUserKeyToolTip.Append(objSpineEssData.Lic101);
                    sbUserKeyToolTip.Append("<br/> | Dt.Ess : ");
                    sbUserKeyToolTip.Append(dtEssDt_str).Append(" ").Append(dtEssTmStr);
                    sbUserKeyToolTip.Append(" | EC : ");
                    // A MaxEmpCount of 0 is shown as "NA".
                    sbUserKeyToolTip.Append(objSpineEssData.MaxEmpCount == 0 ? "NA" : System.Convert.ToString(objSpineEssData.MaxEmpCount));
                    sbUserKeyToolTip.Append("<br/>  | Ex : ");
                    sbUserKeyToolTip.Append((Operators.CompareString(System.Convert.ToString(Conversions.ToString(dtAMCDate) + ""), "", false) == 0 ? "NA" : GlobalFunctions.FormatDate(dtAMCDate, FormatDateType.DateWithTwoDigit)));
                    sbUserKeyToolTip.Append(" | Vari : ");
                    sbUserKeyToolTip.Append(ChkAddCol);
                    // " | SUD " is appended only when the licence carries a non-blank
                    // UserDataPath.
                    if (Operators.CompareString(System.Convert.ToString(objSpineEssData.UserDataPath + "").Trim(), string.Empty, false) != 0)
                        sbUserKeyToolTip.Append(" | SUD ");
                    hdnUserkKeyToolTip.Value = sbUserKeyToolTip.ToString();

                }
                catch (Exception ex)
                {
                }

            }
            else
            {
                // An invalid key both refuses login and shows the vendor message; no tooltip is
                // built.
                isValidOrAMC = false;
                lblErrMsg.Text = "You are not authorize to run this application, Contact your software vendor.";
            }
            return isValidOrAMC;
        }
        catch (Exception ex)
        {
            // Unexpected errors refuse login and include the exception message in the label.
            lblErrMsg.Text = "Can not validate Licence. (" + System.Convert.ToString(ex.Message + "") + ")";
            return false;
        }
    }

    /// <summary>
    /// Connects to the company's database, and when it is a web payroll database removes "Admin"
    /// from the connect-as choices. If the connection fails, the list is left unchanged.
    /// </summary>
    private void CheckIsPayrollNXDbForAdminLogin(string CompCode)
    {
        string pXErrMsg;
        EmpLogin obj = new EmpLogin(CompCode);
        pXErrMsg = string.Empty;
        if (obj.ConnectDB(obj.Provider, ref pXErrMsg))
        {
            obj.CheckIsPayrollNXDb();
            if (Conversions.ToBoolean(obj.IsWebPayroll))
                dpConnectAs.Items.Remove("Admin");
        }
    }

    /// <summary>
    /// Builds a dependentAssembly element that redirects one assembly, by name and public key
    /// token, from OldVersion to NewVersion, and appends it to xNodeassemblyBinding. It then
    /// appends the runtime node to the config node; because AppendChild moves a node that is
    /// already in the document, repeated calls leave a single runtime node.
    /// </summary>
    private static void CreateRuntimeNodes(XmlDocument xDocument, XmlNode xNodeRuntimeExtensions, XmlNode xNodeConfig, XmlNode xNodeassemblyBinding, string Name, string PublicToken, string OldVersion, string NewVersion)
    {
        XmlNode xNodedependentAssembly1 = xDocument.CreateElement("dependentAssembly");
        XmlElement xNodeassemblyIdentity1 = xDocument.CreateElement("assemblyIdentity");
        xNodeassemblyIdentity1.SetAttribute("name", Name);
        xNodeassemblyIdentity1.SetAttribute("publicKeyToken", PublicToken);
        xNodedependentAssembly1.AppendChild(xNodeassemblyIdentity1);
        XmlElement xNodebindingRedirect1 = xDocument.CreateElement("bindingRedirect");
        xNodebindingRedirect1.SetAttribute("oldVersion", OldVersion);
        xNodebindingRedirect1.SetAttribute("newVersion", NewVersion);
        xNodedependentAssembly1.AppendChild(xNodebindingRedirect1);
        xNodeassemblyBinding.AppendChild(xNodedependentAssembly1);
        xNodeConfig.AppendChild(xNodeRuntimeExtensions);
    }

    /// <summary>
    /// Same as CreateRuntimeNodes, except that dependentAssembly also gets an xmlns attribute with
    /// the assembly-binding namespace URN.
    /// </summary>
    private static void CreateRuntimeNodesAssembly(XmlDocument xDocument, XmlNode xNodeRuntimeExtensions, XmlNode xNodeConfig, XmlNode xNodeassemblyBinding, string Name, string PublicToken, string OldVersion, string NewVersion)
    {
        XmlElement xNodedependentAssembly1 = xDocument.CreateElement("dependentAssembly");
        xNodedependentAssembly1.SetAttribute("xmlns", "urn:schemas-microsoft-com:asm.v1");

        XmlElement xNodeassemblyIdentity1 = xDocument.CreateElement("assemblyIdentity");
        xNodeassemblyIdentity1.SetAttribute("name", Name);
        xNodeassemblyIdentity1.SetAttribute("publicKeyToken", PublicToken);
        xNodedependentAssembly1.AppendChild(xNodeassemblyIdentity1);

        XmlElement xNodebindingRedirect1 = xDocument.CreateElement("bindingRedirect");
        xNodebindingRedirect1.SetAttribute("oldVersion", OldVersion);
        xNodebindingRedirect1.SetAttribute("newVersion", NewVersion);
        xNodedependentAssembly1.AppendChild(xNodebindingRedirect1);
        xNodeassemblyBinding.AppendChild(xNodedependentAssembly1);
        xNodeConfig.AppendChild(xNodeRuntimeExtensions);
    }


    /// <summary>
    /// Starts Azure AD sign-in when the licence enables AD integration, following the same
    /// config-table and validation steps as Google. Unlike Google, it passes the tenant ID as the
    /// second argument.
    /// </summary>
    protected void btnAzureAD_Click(object sender, EventArgs e)
    {
        try
        {
            SpineEssData.SpineEssData oData = new SpineEssData.SpineEssData();
            oData.ValidateEssKey(lblUserkKey.Text);
            if (oData.isAdIntegration)
            {

                ExternalLogin objAzureError = new ExternalLogin();
                BridaFen.HomePageComp objHome = new BridaFen.HomePageComp();
                DataTable dtAuthenticationConfig = new DataTable();
                dtAuthenticationConfig = objHome.GetAuthenticationConfig();

                string AzureAdTenantId = string.Empty;
                string AzureAdClientId = string.Empty;
                string AzureAdClientSecret = string.Empty;
                string AzureAdRedirectUrl = string.Empty;
                if (dtAuthenticationConfig != null && dtAuthenticationConfig.Rows.Count > 0)
                {
                    AzureAdTenantId = "" + dtAuthenticationConfig.Rows[0]["AzureADTenantId"];
                    AzureAdClientId = "" + dtAuthenticationConfig.Rows[0]["AzureADClientId"];
                    AzureAdClientSecret = "" + dtAuthenticationConfig.Rows[0]["AzureADClientSecret"];
                    AzureAdRedirectUrl = "" + dtAuthenticationConfig.Rows[0]["AzureADRedirectUrl"];
                }

                if (ValidateExternalLogin("AzureAD", dtAuthenticationConfig))
                    objAzureError.GetSocialCredentials("AzureAD", AzureAdTenantId, AzureAdClientId, AzureAdRedirectUrl);
                else
                {
                    lblErrMsg.Text = "Azure AD login settings not configured.";
                }
            }
            else
            {
                lblErrMsg.Text = "Azure AD login is not activated, Please contact your Administrator.";
            }
        }
        catch (Exception ex)
        {
            // Any exception, whether from the licence check, config lookup or redirect setup,
            // shows only this fixed message.
            lblErrMsg.Text = "Azure AD Not Connected...!!!";
        }
    }


    /// <summary>
    /// First time if record not found in database then take values from the web.config
    /// and create new records in the database.
    /// </summary>
    private void SaveSMTPConfigurationInTable(string strProvider)
    {

        try
        {
            DataTable dtSMTPConfig;
            BridaFen.HomePageComp objHome = new BridaFen.HomePageComp(strProvider + "");
            dtSMTPConfig = new DataTable(); dtSMTPConfig = objHome.GetSMTPConfig();

            // An empty table means first use. Settings are then read from web.config's
            // system.net/mailSettings and appSettings, saved to the table and copied into Session.
            // Otherwise Session is filled from the first stored row.
            if (dtSMTPConfig.Rows.Count == 0)
            {
                Configuration configurationFile = WebConfigurationManager.OpenWebConfiguration("~");
                System.Net.Configuration.MailSettingsSectionGroup mailSettings = (System.Net.Configuration.MailSettingsSectionGroup)configurationFile.GetSectionGroup("system.net/mailSettings");
                AppSettingsSection appSettings = (AppSettingsSection)configurationFile.GetSection("appSettings");

                objHome.SMTPHost = mailSettings.Smtp.Network.Host;
                objHome.SMTPPort= Convert.ToInt32(Conversion.Val((object)mailSettings.Smtp.Network.Port));

                objHome.SMTPUserName= mailSettings.Smtp.Network.UserName;
                objHome.SMTPPassword= mailSettings.Smtp.Network.Password;
                // SSL is stored as 1 or 0 rather than as a bool.
                objHome.EnableSSL = 0;
                if (mailSettings.Smtp.Network.EnableSsl == true)
                    objHome.EnableSSL = 1;

                objHome.LastModifiedDate = DateAndTime.Now;

                // EnableTLS12 defaults to "NO" when the appSettings key is absent.
                objHome.EnableTLS12 = "NO";
                if (appSettings.Settings["EnableTLS12"] != null)
                    objHome.EnableTLS12 = appSettings.Settings["EnableTLS12"].Value;

                objHome.SaveSMTPConfig();

                // In this branch SMTPPort and EnableSSL are stored in Session as ints, while the
                // table branch stores strings. Code that reads these keys should convert them
                // rather than cast.
                Session["SMTPHost"] = objHome.SMTPHost;
                Session["SMTPPort"] = objHome.SMTPPort;
                Session["SMTPUserName"] = objHome.SMTPUserName;
                Session["SMTPPassword"] = objHome.SMTPPassword;
                Session["EnableSSL"] = objHome.EnableSSL;

                Session["EnableTLS12"] = objHome.EnableTLS12;
            }
            else
            {
                Session["SMTPHost"] = Convert.ToString(dtSMTPConfig.Rows[0]["Host"] + "");
                Session["SMTPPort"] = Convert.ToString(dtSMTPConfig.Rows[0]["Port"] + "");
                Session["SMTPUserName"] = Convert.ToString(dtSMTPConfig.Rows[0]["UserName"] + "");
                Session["SMTPPassword"] = Convert.ToString(dtSMTPConfig.Rows[0]["Password"] + "");
                Session["EnableSSL"] = Convert.ToString(dtSMTPConfig.Rows[0]["EnableSSL"] + "");

                // If the table lacks an EnableTLS12 column this throws, and the empty catch leaves
                // the keys set so far in place.
                Session["EnableTLS12"] = Convert.ToString(dtSMTPConfig.Rows[0]["EnableTLS12"] + "");
            }
        }
        catch (Exception ex)
        {
        }
    }


}
