/*
 * Runs external sign-in for Google, Facebook, Azure AD and ADFS inside an ASP.NET request, using
 * the HttpContext session and web.config app settings. ValidateExternalLogin checks that a
 * provider's settings exist. GetSocialCredentials then records the provider in
 * Session["LoginWith"] and redirects the browser to that provider's authorize page; for adfs it
 * only records the provider. When the provider sends the browser back with a code,
 * FetchUserForAzureAD or FetchUserSocialDetail exchanges the code for an access token, reads the
 * user, clears Session["LoginWith"] and returns a result whose isSuccess and errMsg report
 * failures instead of throwing. For ADFS, FetchADFSEmpDetails reads the current principal's claims
 * and GetADFS_MappedField picks the field named by ADFS_MapField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Web;
using Microsoft.Identity.Client;
using Microsoft.IdentityModel.Tokens;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using System.Configuration;
using System.IdentityModel.Tokens.Jwt;

/// <summary>
/// Holds no fields; every method works from the current request, the session and app settings, so
/// one instance can serve any call.
/// </summary>
public class ExternalLogin
{
    public ExternalLogin()
    {
    }

    /// <summary>
    /// Returns true only when every setting the named provider needs is non-empty. A missing key
    /// becomes "" through ?? and so counts as absent. Provider names are compared case-sensitively
    /// ("google", "AzureAD", "adfs"), and any other name, including "facebook", returns false.
    /// </summary>
    public bool ValidateExternalLogin(string provider)
    {
        bool isValid = false;
        if (provider == "google")
        {
            if (Convert.ToString(ConfigurationManager.AppSettings["google_client_id"] ?? "") != string.Empty && Convert.ToString(ConfigurationManager.AppSettings["google_client_secret"] ?? "") != string.Empty
                && Convert.ToString(ConfigurationManager.AppSettings["google_redirect_url"] ?? "") != string.Empty)
            {
                isValid = true;
            }
        }
        else if (provider == "AzureAD")
        {
            if (Convert.ToString(ConfigurationManager.AppSettings["AzureAD_tenant_id"] ?? "") != string.Empty && Convert.ToString(ConfigurationManager.AppSettings["AzureAD_client_id"] ?? "") != string.Empty
                && Convert.ToString(ConfigurationManager.AppSettings["AzureAD_client_secret"] ?? "") != string.Empty && Convert.ToString(ConfigurationManager.AppSettings["AzureAD_redirect_url"] ?? "") != string.Empty && Convert.ToString(ConfigurationManager.AppSettings["AzureAD_redirect_logouturl"] ?? "") != string.Empty)
            {
                isValid = true;
            }
        }
        else if (provider == "adfs")
        {

            // ADFS needs four settings, including owin:AutomaticAppStartup and ADFS_MapField; the
            // last one is read later by GetADFS_MappedField.
            if (Convert.ToString(ConfigurationManager.AppSettings["ida:ADFSMetadata"] ?? "") != string.Empty && Convert.ToString(ConfigurationManager.AppSettings["ida:Wtrealm"] ?? "") != string.Empty
                && Convert.ToString(ConfigurationManager.AppSettings["owin:AutomaticAppStartup"] ?? "") != string.Empty && Convert.ToString(ConfigurationManager.AppSettings["ADFS_MapField"] ?? "") != string.Empty)
            {
                isValid = true;
            }
        }
        return isValid;
    }



    /// <summary>
    /// Starts a login by sending the browser to the provider. An optional argument overrides its
    /// app setting only when it is not "", so the default "" means "use web.config". The session
    /// entry is written before each redirect because Response.Redirect(url) ends the request, and
    /// no code after it runs.
    /// </summary>
    public void GetSocialCredentials(string provider, string strTenant_ID = "", string strCLIENTID = "", string strRedirectURL = "")
    {
        string url;
        string redirectUrl;
        string google_clientId;
        if (provider == "google")
        {
            // {0} receives the redirect URL and {1} receives the client id. string.Format inserts
            // both as they are, so they must already be valid inside a query string.
            url = "https://accounts.google.com/o/oauth2/auth?response_type=code&redirect_uri={0}&scope=https://www.googleapis.com/auth/userinfo.email%20https://www.googleapis.com/auth/userinfo.profile&client_id={1}";
            // The redirect URL must be the same one later sent to the token endpoint in
            // FetchUserSocialDetail, or Google rejects the code exchange.
            redirectUrl = strRedirectURL != "" ? strRedirectURL : ConfigurationManager.AppSettings["google_redirect_url"];
            google_clientId = strCLIENTID != "" ? strCLIENTID : ConfigurationManager.AppSettings["google_client_id"];

            string retUrl = string.Format(url, redirectUrl, google_clientId);
            HttpContext.Current.Session["LoginWith"] = provider;
            HttpContext.Current.Response.Redirect(retUrl);
        }
        else if (provider == "facebook")
        {
            // The whole Facebook URL template comes from configuration. It is filled with the app
            // id as {0}, the redirect URL as {1} and the scope as {2}, so the template must use
            // that placeholder order.
            string retUrl = string.Format(ConfigurationManager.AppSettings["Facebook_url"], ConfigurationManager.AppSettings["Facebook_AppId"],
                ConfigurationManager.AppSettings["Facebook_RedirectUrl"], ConfigurationManager.AppSettings["Facebook_scope"]);
            HttpContext.Current.Session["LoginWith"] = provider;
            HttpContext.Current.Response.Redirect(retUrl);
        }
        else if (provider == "adfs")
        {
            // For adfs no redirect is issued here; only the session marker is set.
            HttpContext.Current.Session["LoginWith"] = provider;
        }
        else if (provider == "AzureAD")
        {
            HttpContext.Current.Session["LoginWith"] = "AzureAD";
            string strTenant = strTenant_ID != "" ? strTenant_ID : ConfigurationManager.AppSettings["AzureAD_tenant_id"];
            string strClientID = strCLIENTID != "" ? strCLIENTID : ConfigurationManager.AppSettings["AzureAD_client_id"];
            string strRedirecturl = strRedirectURL != "" ? strRedirectURL : ConfigurationManager.AppSettings["AzureAD_redirect_url"];
            // The ".default" scope asks for the Microsoft Graph permissions already granted to the
            // app registration, rather than listing them one by one.
            string scp = "https://graph.microsoft.com/.default";

            string authUrl = "https://login.microsoftonline.com/{0}/oauth2/v2.0/authorize?client_id={1}&redirect_uri={2}&response_type=code&scope={3}";
            string camdat = string.Format(authUrl, strTenant, strClientID, strRedirecturl, scp);

            HttpContext.Current.Response.Redirect(camdat);
        }
    }
    /// <summary>
    /// Handles the Azure AD callback. It works only when the query string is non-empty and carries
    /// a "code" parameter; otherwise it reports "User not found". Arguments override settings only
    /// when they are not "", and the tenant, client and redirect values must match those used in
    /// GetSocialCredentials.
    /// </summary>
    public AzureADProfileInfo FetchUserForAzureAD(string provider, string strTENANTID = "", string strClientID = "", string strClientSecret = "", string strRedirectURL = "")
    {
        AzureADProfileInfo objProfile = null;
        try
        {
            //Received Code
            string authorizationResponseUrl = HttpContext.Current.Request.Url.Query;
            string tkn = HttpContext.Current.Request.QueryString["code"];

            if (!string.IsNullOrEmpty(authorizationResponseUrl))
            {
                #region .: AzureAD :.
                string strTenant = strTENANTID != "" ? strTENANTID : ConfigurationManager.AppSettings["AzureAD_tenant_id"];
                string strClient = strClientID != "" ? strClientID : ConfigurationManager.AppSettings["AzureAD_client_id"];
                string strSecret = strClientSecret != "" ? strClientSecret : ConfigurationManager.AppSettings["AzureAD_client_secret"];
                string strRedirecturl = strRedirectURL != "" ? strRedirectURL : ConfigurationManager.AppSettings["AzureAD_redirect_url"];

                string scp = "https://graph.microsoft.com/.default";

                string tokenIssuerEndpoint = string.Format("https://login.microsoftonline.com/{0}/oauth2/v2.0/token", strTenant);

                if (!string.IsNullOrEmpty(tkn))
                {
                    #region .: Received response from Azure Login :.
                    // This sets the TLS protocol for the whole application domain, not just this
                    // call, so every later ServicePointManager connection uses TLS 1.2.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    string authority = strTenant;
                    string clientId = strClient;
                    string tokenEndPointUri = tokenIssuerEndpoint;
                    string redirectUri = strRedirecturl;
                    var scopes = new List<string>
                    {
                        scp
                    };
                    string appSecret = strSecret;

                    // A new MSAL confidential client is built on every callback from the client
                    // id, the secret and the redirect URI. The redirect URI must equal the one
                    // sent in the authorize request for the code to be redeemed.
                    IConfidentialClientApplication app = ConfidentialClientApplicationBuilder
                        .Create(clientId)
                        .WithClientSecret(appSecret)
                        .WithAuthority(new Uri(tokenEndPointUri), validateAuthority: true)
                        .WithRedirectUri(redirectUri).Build();
                    var authCodeParams = app.AcquireTokenByAuthorizationCode(scopes, tkn);
                    // .Result blocks the request thread until MSAL finishes. A failure arrives
                    // wrapped in an AggregateException, whose Message becomes errMsg in the catch
                    // below.
                    var token = authCodeParams.ExecuteAsync().Result.AccessToken;

                    var handler = new JwtSecurityTokenHandler();
                    // ReadToken only decodes the JWT so its claims can be read. First throws when
                    // no "upn" claim exists, which sends control to the catch.
                    var tokenS = handler.ReadToken(token) as JwtSecurityToken;
                    objProfile = new AzureADProfileInfo();
                    objProfile.Email = tokenS.Claims.First(claim => claim.Type == "upn").Value;
                    #endregion .: Received response from Azure Login :.
                }

                #endregion .: AzureAD :.
            }
            // The login marker is cleared on every path that does not throw; when an exception
            // occurs it stays in the session.
            HttpContext.Current.Session.Remove("LoginWith");

            if (objProfile == null)
            {
                objProfile = new AzureADProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = "External login error : User not found.";
            }
            else
            {
                objProfile.isSuccess = true;
                objProfile.errMsg = "";
            }
            return objProfile;
        }
        catch (Exception ex)
        {
            // objProfile is already non-null only if the exception happened after it was created,
            // for example when the upn lookup fails. In that case it is returned as it is and
            // errMsg is not filled from the exception.
            if (objProfile == null)
            {
                objProfile = new AzureADProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = ex.Message;
            }
            return objProfile;
        }
    }

    /// <summary>
    /// Follows the same callback flow as FetchUserForAzureAD, but always reads tenant, client,
    /// redirect URL and secret from app settings, with no per-call overrides.
    /// </summary>
    public AzureADProfileInfo FetchUserForAzureAD_Old(string provider)
    {
        AzureADProfileInfo objProfile = null;
        try
        {
            //Received Code
            string authorizationResponseUrl = HttpContext.Current.Request.Url.Query;
            string tkn = HttpContext.Current.Request.QueryString["code"];

            if (!string.IsNullOrEmpty(authorizationResponseUrl))
            {
                #region .: AzureAD :.
                string strTenant = ConfigurationManager.AppSettings["AzureAD_tenant_id"];
                string strClientID = ConfigurationManager.AppSettings["AzureAD_client_id"];
                string strRedirecturl = ConfigurationManager.AppSettings["AzureAD_redirect_url"];
                string strClientSecret = ConfigurationManager.AppSettings["AzureAD_client_secret"];

                string scp = "https://graph.microsoft.com/.default";

                string tokenIssuerEndpoint = string.Format("https://login.microsoftonline.com/{0}/oauth2/v2.0/token", strTenant);

                if (!string.IsNullOrEmpty(tkn))
                {
                    #region .: Received response from Azure Login :.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    string authority = strTenant;
                    string clientId = strClientID;
                    string tokenEndPointUri = tokenIssuerEndpoint;
                    string redirectUri = strRedirecturl;
                    var scopes = new List<string>
                    {
                        scp
                    };
                    string appSecret = strClientSecret;

                    IConfidentialClientApplication app = ConfidentialClientApplicationBuilder
                        .Create(clientId)
                        .WithClientSecret(appSecret)
                        .WithAuthority(new Uri(tokenEndPointUri), validateAuthority: true)
                        .WithRedirectUri(redirectUri).Build();
                    var authCodeParams = app.AcquireTokenByAuthorizationCode(scopes, tkn);
                    var token = authCodeParams.ExecuteAsync().Result.AccessToken;

                    var handler = new JwtSecurityTokenHandler();
                    var tokenS = handler.ReadToken(token) as JwtSecurityToken;
                    objProfile = new AzureADProfileInfo();
                    objProfile.Email = tokenS.Claims.First(claim => claim.Type == "upn").Value;
                    #endregion .: Received response from Azure Login :.
                }

                #endregion .: AzureAD :.
            }
            HttpContext.Current.Session.Remove("LoginWith");

            if (objProfile == null)
            {
                objProfile = new AzureADProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = "External login error : User not found.";
            }
            else
            {
                objProfile.isSuccess = true;
                objProfile.errMsg = "";
            }
            return objProfile;
        }
        catch (Exception ex)
        {
            if (objProfile == null)
            {
                objProfile = new AzureADProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = ex.Message;
            }
            return objProfile;
        }
    }

    /// <summary>
    /// Handles the Google callback in four steps: take the code from the query, POST it to the
    /// token endpoint, GET the userinfo profile with the returned access token, then mark the
    /// result. Any exception, including a WebException rethrown by MakeWebRequest, becomes errMsg.
    /// </summary>
    public GoogleProfileInfo FetchUserSocialDetail(string provider, string strClientID = "", string strClientSecret = "", string strRedirectURL = "")
    {
        GoogleProfileInfo objProfile = null;

        try
        {
            //Received Code 
            string authorizationResponseUrl = HttpContext.Current.Request.Url.Query;
            if (!string.IsNullOrEmpty(authorizationResponseUrl))
            {
                #region .: Google :.
                string code = authorizationResponseUrl.ToString();

                // The code is the text between the first and second '=' of the raw query. Example:
                // "?code=4abc" splits into ["?code", "4abc"], giving "4abc". A query without '='
                // makes index 1 throw IndexOutOfRangeException, which is reported through errMsg.
                string[] getAuthorizationCode = code.Split('=');
                string tkn = getAuthorizationCode[1];

                string _urlGetToken = "https://accounts.google.com/o/oauth2/token";
                string _urlGetprofile = "https://www.googleapis.com/oauth2/v1/userinfo?access_token=";

                string googleclientid = strClientID != "" ? strClientID : ConfigurationManager.AppSettings["google_client_id"];
                string googleclientsecret = strClientSecret != "" ? strClientSecret : ConfigurationManager.AppSettings["google_client_secret"];
                string googleredirecturl = strRedirectURL != "" ? strRedirectURL : ConfigurationManager.AppSettings["google_redirect_url"];

                if (!string.IsNullOrEmpty(tkn))
                {
                    //To Get Token
                    string parameters = string.Format("code={0}&client_id={1}&client_secret={2}&redirect_uri={3}&grant_type=authorization_code",
                        tkn, googleclientid, googleclientsecret, googleredirecturl);

                    string result = MakeWebRequest(_urlGetToken, "POST", "application/x-www-form-urlencoded", parameters);
                    // JavaScriptSerializer matches JSON keys to GoogleToken's lowercase property
                    // names, so the profile request is skipped unless access_token came back
                    // non-empty.
                    GoogleToken objToken = new JavaScriptSerializer().Deserialize<GoogleToken>(result);

                    if (objToken != null)
                    {
                        if (!string.IsNullOrEmpty(objToken.access_token))
                        {
                            //To get Profile
                            string _profileresult = MakeWebRequest(_urlGetprofile + objToken.access_token, "GET", "", "");
                            // Only the userinfo fields are filled from JSON; isSuccess and errMsg
                            // are set just below.
                            objProfile = new JavaScriptSerializer().Deserialize<GoogleProfileInfo>(_profileresult);
                        }
                    }
                }
                #endregion .: Google :.
            }

            HttpContext.Current.Session.Remove("LoginWith");

            if (objProfile == null)
            {
                objProfile = new GoogleProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = "External login error : User not found.";
            }
            else
            {
                objProfile.isSuccess = true;
                objProfile.errMsg = "";
            }

            return objProfile;
        }
        catch (Exception ex)
        {
            if (objProfile == null)
            {
                objProfile = new GoogleProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = ex.Message;
            }
            return objProfile;
        }
    }

    /// <summary>
    /// Follows the same Google flow as FetchUserSocialDetail, with client id, secret and redirect
    /// URL always taken from app settings.
    /// </summary>
    public GoogleProfileInfo FetchUserSocialDetail_Old(string provider)
    {
        GoogleProfileInfo objProfile = null;

        try
        {
            //Received Code 
            string authorizationResponseUrl = HttpContext.Current.Request.Url.Query;
            if (!string.IsNullOrEmpty(authorizationResponseUrl))
            {
                #region .: Google :.
                string code = authorizationResponseUrl.ToString();

                string[] getAuthorizationCode = code.Split('=');
                string tkn = getAuthorizationCode[1];

                string _urlGetToken = "https://accounts.google.com/o/oauth2/token";
                string _urlGetprofile = "https://www.googleapis.com/oauth2/v1/userinfo?access_token=";

                if (!string.IsNullOrEmpty(tkn))
                {
                    //To Get Token
                    string parameters = string.Format("code={0}&client_id={1}&client_secret={2}&redirect_uri={3}&grant_type=authorization_code",
                        tkn, ConfigurationManager.AppSettings["google_client_id"], ConfigurationManager.AppSettings["google_client_secret"],
                        ConfigurationManager.AppSettings["google_redirect_url"]);

                    string result = MakeWebRequest(_urlGetToken, "POST", "application/x-www-form-urlencoded", parameters);
                    GoogleToken objToken = new JavaScriptSerializer().Deserialize<GoogleToken>(result);

                    if (objToken != null)
                    {
                        if (!string.IsNullOrEmpty(objToken.access_token))
                        {
                            //To get Profile
                            string _profileresult = MakeWebRequest(_urlGetprofile + objToken.access_token, "GET", "", "");
                            objProfile = new JavaScriptSerializer().Deserialize<GoogleProfileInfo>(_profileresult);
                        }
                    }
                }
                #endregion .: Google :.
            }

            HttpContext.Current.Session.Remove("LoginWith");

            if (objProfile == null)
            {
                objProfile = new GoogleProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = "External login error : User not found.";
            }
            else
            {
                objProfile.isSuccess = true;
                objProfile.errMsg = "";
            }

            return objProfile;
        }
        catch (Exception ex)
        {
            if (objProfile == null)
            {
                objProfile = new GoogleProfileInfo();
                objProfile.isSuccess = false;
                objProfile.errMsg = ex.Message;
            }
            return objProfile;
        }
    }

    /// <summary>
    /// Reads the signed-in user from Thread.CurrentPrincipal rather than from a query string, so it
    /// only works after the ADFS middleware has authenticated the request. If the identity is not a
    /// ClaimsIdentity, the cast throws and the error is returned in errMsg.
    /// </summary>
    public ADFSEmpDetails FetchADFSEmpDetails()
    {
        ADFSEmpDetails objFetchedDetails = new ADFSEmpDetails();
        try
        {
            ClaimsIdentity claimsId = (ClaimsIdentity)Thread.CurrentPrincipal.Identity;
            string userName = string.Empty;
            string userEmail = string.Empty;

            if (claimsId.IsAuthenticated)
            {
                // Every claim whose type contains "name" (case-sensitive) overwrites userName, so
                // the last one wins. Example: claims ".../name" = "jdoe" then ".../givenname" =
                // "John" leave userName as "John".
                foreach (Claim claim in claimsId.Claims)
                {
                    if (claim.Type.Contains("name"))
                    {
                        userName = claim.Value;
                    }
                }

                // Uses the WS-Federation email claim type; if the claim is absent, ?. yields null
                // and UserEmail is left null.
                userEmail = Convert.ToString(claimsId.FindFirst(c => c.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress")?.Value);

                objFetchedDetails.isSuccess = true;
                objFetchedDetails.UserName = userName;
                objFetchedDetails.UserEmail = userEmail;
                objFetchedDetails.errMsg = string.Empty;
            }
            else
            {
                objFetchedDetails.isSuccess = false;
                objFetchedDetails.errMsg = "User not Authenticated";
            }
        }
        catch (Exception ex)
        {
            objFetchedDetails.isSuccess = false;
            objFetchedDetails.errMsg = ex.Message;
        }

        return objFetchedDetails;
    }

    /// <summary>
    /// Chooses which ADFS value identifies the user, based on ADFS_MapField compared
    /// case-insensitively: "UserName" or "username" returns UserName, "UserEmail" returns
    /// UserEmail, and any other value returns "".
    /// </summary>
    public string GetADFS_MappedField(ADFSEmpDetails objADFSEmpDetails)
    {
        string strMappedVAl = string.Empty;
        switch (Convert.ToString(ConfigurationManager.AppSettings["ADFS_MapField"] ?? "").ToLower())
        {
            case "username":
                strMappedVAl = objADFSEmpDetails.UserName;
                break;
            case "useremail":
                strMappedVAl = objADFSEmpDetails.UserEmail;
                break;
            default:
                break;
        }
        return strMappedVAl;
    }


    /// <summary>
    /// Sends one synchronous HTTP request and returns the body text only for status 200. Other
    /// success codes return null, and error statuses make GetResponse throw a WebException that is
    /// passed to the caller unchanged.
    /// </summary>
    private string MakeWebRequest(string destinationUrl, string methodName, string contentType = "", string requestJSON = "")
    {
        try
        {
            HttpWebRequest objWebRequest = (HttpWebRequest)WebRequest.Create(destinationUrl);
            objWebRequest.Method = methodName;

            if (methodName == "POST")
            {

                // The body is ASCII-encoded, so characters outside ASCII are sent as '?'.
                // ContentLength must be set before GetRequestStream, which opens the connection.
                byte[] postBytes = System.Text.Encoding.ASCII.GetBytes(requestJSON);
                objWebRequest.ContentType = contentType;
                objWebRequest.ContentLength = postBytes.Length;
                using (Stream requestStream = objWebRequest.GetRequestStream())
                {
                    requestStream.Write(postBytes, 0, postBytes.Length);
                }
            }
            using (HttpWebResponse objWebResponse = (HttpWebResponse)objWebRequest.GetResponse())
            {
                if (objWebResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (StreamReader rdr = new StreamReader(objWebResponse.GetResponseStream()))
                    {
                        return rdr.ReadToEnd();
                    }
                }
            }

            return null;
        }
        catch (WebException)
        {

            throw;
        }

    }
}


/// <summary>
/// Property names match the JSON keys of Google's token response so JavaScriptSerializer can fill
/// them; only access_token is read in this code.
/// </summary>
public class GoogleToken
{
    public string access_token { get; set; }
    public string token_type { get; set; }
    public int expires_in { get; set; }
    public string id_token { get; set; }
    public string refresh_token { get; set; }
}


/// <summary>
/// Carries the userinfo JSON fields plus isSuccess and errMsg, which the fetch methods always set
/// before returning.
/// </summary>
public class GoogleProfileInfo
{
    public string id { get; set; }
    public string email { get; set; }
    public bool verified_email { get; set; }
    public string name { get; set; }
    public string given_name { get; set; }
    public string family_name { get; set; }
    public string picture { get; set; }
    public string locale { get; set; }
    public string gender { get; set; }
    public bool isSuccess { get; set; }
    public string errMsg { get; set; }
}

/// <summary>
/// Filled by FetchADFSEmpDetails and read by GetADFS_MappedField.
/// </summary>
public class ADFSEmpDetails
{
    public string UserName { get; set; }
    public string UserEmail { get; set; }
    public bool isSuccess { get; set; }
    public string errMsg { get; set; }
}
