/*
 * Ends a user's session on logout. Page_Load first signs out of any Google or Azure AD external
 * login, which can end the request with a redirect. It then may record an out attendance punch,
 * logs a web-stats entry, clears the stored session ID, and only then clears the session and signs
 * out of forms authentication, since the earlier steps read session values.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using BridaFen;

public class LogOff : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;

    private DailyAttendance objAtten;
    private HRUserSetup.PayslipUserSetUp userSetup;

    /// <summary>
    /// The order matters: each step before Session.Clear reads Provider, EmpCode or HodEmpCode from
    /// the session.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // A redirect here ends the request, so the rest of Page_Load runs only when the provider
        // sends the user back.
        LogOutExternalLogin();
        Page page = new Page();
        userSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        byte markWebAtten = 0;
        try
        {
            if (Session["MarkWebAtten"] != null)
            {
                // Unboxing succeeds only for a stored byte; any other stored type throws and is
                // swallowed, leaving 0, so no punch is saved.
                markWebAtten = (byte)Session["MarkWebAtten"];
            }
        }
        catch (Exception)
        {
        }

        userSetup.AttendanceSetup();
        userSetup.GetDashboardLightSettings();

        // A punch is saved only when web daily attendance is "1", the session flag is 1, and the
        // dashboard setting is not "Y".
        if (userSetup.WebDailyAtten == "1" && Convert.ToByte(markWebAtten) == 1
            && Convert.ToString(userSetup.DashLight_EmpAttenInOut ?? "") != "Y")
        {
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objAtten.EmpCode = Convert.ToInt32(Session["EmpCode"]);
            objAtten.AttenDate = DateTime.Now.Date;
            objAtten.EntryTime = General.getDateTimeNow();
            // "O" marks this entry as an out punch.
            objAtten.InOutType = "O";
            objAtten.OfficeWork = "L";
            objAtten.UserIPAddress = Request.UserHostAddress;
            objAtten.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
            objAtten.LoginSysUser = "";
            if (Convert.ToString(userSetup.CalcDayInstWebAtten ?? "") == "Y")
            {
                objAtten.CalcDayInst_WebAtten = "Y";
            }
            else
            {
                objAtten.CalcDayInst_WebAtten = "N";
            }
            objAtten.SaveAttendenceNew();
        }

        ESSDataFilter dataFilter = new ESSDataFilter(Convert.ToString(string.Concat(Session["Provider"])));
        // Logged while EmpCode and HodEmpCode are still in the session.
        dataFilter.SaveWebStats(Convert.ToInt32(Session["EmpCode"]), "~/LogOff.aspx", "Web LogOut", Convert.ToString(Session["HodEmpCode"]), true);

        // A value of -1 makes the response already expired, so the browser won't reuse a cached
        // copy.
        Response.Expires = -1;
        HomePageComp.ClearSessionID(page.Session.SessionID, Convert.ToString(page.Session["Provider"]));
        Session.Clear();
        FormsAuthentication.SignOut();
        Session.Abandon();
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Returns true when no external login is set or no redirect happens, and false after any
    /// exception, which also clears the flag.
    /// </summary>
    private bool LogOutExternalLogin()
    {
        try
        {
            if (Session["ExternalLogin"] != null && Convert.ToBoolean(Session["ExternalLogin"]))
            {
                string tenantId = string.Empty;
                string azureLogoutUrl = string.Empty;
                string googleRedirectUrl = string.Empty;
                string googleLogoutUrl = string.Empty;

                HomePageComp homePage = new HomePageComp();
                DataTable authConfig = homePage.GetAuthenticationConfig();
                if (authConfig != null && authConfig.Rows.Count > 0)
                {
                    tenantId = Convert.ToString(string.Concat(authConfig.Rows[0]["AzureADTenantId"]));
                    azureLogoutUrl = Convert.ToString(string.Concat(authConfig.Rows[0]["AzureADRedirectLogoutUrl"]));
                    googleRedirectUrl = Convert.ToString(string.Concat(authConfig.Rows[0]["GoogleRedirectUrl"]));
                }

                string loginSource = Convert.ToString(string.Concat(Session["ExternalLoginSource"]));
                switch (loginSource)
                {
                    case "google":
                        // The flag is cleared before redirecting, so the return to LogOff skips
                        // this branch.
                        Session["ExternalLogin"] = false;
                        // Two case-sensitive passes turn every "login" or "Login" in the URL into
                        // "LogOff", so a path ending in Login.aspx becomes LogOff.aspx.
                        googleLogoutUrl = googleRedirectUrl.Replace("login", "LogOff");
                        googleLogoutUrl = googleLogoutUrl.Replace("Login", "LogOff");
                        Response.Redirect("https://www.google.com/accounts/Logout?continue=https://appengine.google.com/_ah/logout?continue=" + googleLogoutUrl);
                        break;
                    case "AzureAD":
                        Session["ExternalLogin"] = false;
                        // Values from the configuration row win; empty ones fall back to the
                        // appSettings keys.
                        string logoutTenant = tenantId != "" ? tenantId : ConfigurationManager.AppSettings["AzureAD_tenant_id"];
                        string redirectUrl = azureLogoutUrl != "" ? azureLogoutUrl : ConfigurationManager.AppSettings["AzureAD_redirect_logouturl"];
                        string logoutUrl = string.Format("https://login.microsoftonline.com/{0}/oauth2/v2.0/logout?post_logout_redirect_uri={1}", logoutTenant, redirectUrl);
                        Response.Redirect(logoutUrl);
                        break;
                }
            }
            return true;
        }
        catch (Exception)
        {
            Session["ExternalLogin"] = false;
            return false;
        }
    }
}
