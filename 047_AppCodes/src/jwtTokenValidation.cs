/*
 * Holds Azure AD token data in two property bags and fills the profile bag by decoding an ID
 * token's claims. AzureADTokenResponse is plain storage with a getter and setter over each private
 * field. AzureADProfileInfo.ParseToken reads a compact JWT string, walks its claims once, and
 * copies the recognised ones into matching properties, turning the time claims into longs. Each
 * class carries its own isSuccess and errMsg pair, and ParseToken never sets either one, so
 * whoever calls it must record the outcome.
 */
using Microsoft.IdentityModel.Tokens;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Web;
using SpineCommonLib;

using Newtonsoft.Json;

/// <summary>
/// Token response object which will hold the deserialized response from Azure AD
/// </summary>
public class AzureADTokenResponse
{
    private string _AccessToken;
    private long _ExpiresIn;
    private long _ExpiresOn;
    private string _IdToken;
    private string _RefreshToken;
    private string _Resource;
    private string _Scope;
    private string _TokenType;

    /// <summary>
    /// Outcome flag and message for the response. They start as false and null, and no shown code
    /// changes them.
    /// </summary>
    private bool _isSuccess;
    private string _errMsg;

    public string AccessToken
    {
        get { return _AccessToken; }
        set { _AccessToken = value; }
    }

    public long ExpiresIn
    {
        get { return _ExpiresIn; }
        set { _ExpiresIn = value; }
    }

    public long ExpiresOn
    {
        get { return _ExpiresOn; }
        set { _ExpiresOn = value; }
    }

    public string IdToken
    {
        get { return _IdToken; }
        set { _IdToken = value; }
    }

    public string RefreshToken
    {
        get { return _RefreshToken; }
        set { _RefreshToken = value; }
    }

    public string Resource
    {
        get { return _Resource; }
        set { _Resource = value; }
    }

    public string Scope
    {
        get { return _Scope; }
        set { _Scope = value; }
    }

    public string TokenType
    {
        get { return _TokenType; }
        set { _TokenType = value; }
    }

    public bool isSuccess
    {
        get { return _isSuccess; }
        set { _isSuccess = value; }
    }

    public string errMsg
    {
        get { return _errMsg; }
        set { _errMsg = value; }
    }
}

/// <summary>
/// ID Token Profile object which will hold the parsed claims coming from the ID token provided during authentication (OpenID)
/// </summary>
public class AzureADProfileInfo
{
    private string _Audience;
    private long _ExpirationTime;
    private string _FamilyName;
    private string _GivenName;
    private long _IssuedAtTime;
    private string _TokenIssuer;
    private long _NotBeforeTime;
    private string _UserObjectIdentifier;
    private string _TokenSubjectIdentifier;
    private string _TenantIdentifier;
    private string _UserUniqueIdentifier;
    private string _UserPrincipalName;
    private string _Version;
    /// <summary>
    /// Filled from the upn claim, the same claim as UserPrincipalName. No claim of its own feeds
    /// it.
    /// </summary>
    private string _Email;

    /// <summary>
    /// Left at false and null by ParseToken, even after a successful parse. The caller must set
    /// them to report success or failure.
    /// </summary>
    private bool _isSuccess;
    private string _errMsg;

    public string Audience
    {
        get { return _Audience; }
        set { _Audience = value; }
    }

    public long ExpirationTime
    {
        get { return _ExpirationTime; }
        set { _ExpirationTime = value; }
    }

    public string FamilyName
    {
        get { return _FamilyName; }
        set { _FamilyName = value; }
    }

    public string GivenName
    {
        get { return _GivenName; }
        set { _GivenName = value; }
    }

    public long IssuedAtTime
    {
        get { return _IssuedAtTime; }
        set { _IssuedAtTime = value; }
    }

    public string TokenIssuer
    {
        get { return _TokenIssuer; }
        set { _TokenIssuer = value; }
    }

    public long NotBeforeTime
    {
        get { return _NotBeforeTime; }
        set { _NotBeforeTime = value; }
    }

    public string UserObjectIdentifier
    {
        get { return _UserObjectIdentifier; }
        set { _UserObjectIdentifier = value; }
    }

    public string TokenSubjectIdentifier
    {
        get { return _TokenSubjectIdentifier; }
        set { _TokenSubjectIdentifier = value; }
    }

    public string TenantIdentifier
    {
        get { return _TenantIdentifier; }
        set { _TenantIdentifier = value; }
    }

    public string UserUniqueIdentifier
    {
        get { return _UserUniqueIdentifier; }
        set { _UserUniqueIdentifier = value; }
    }

    public string UserPrincipalName
    {
        get { return _UserPrincipalName; }
        set { _UserPrincipalName = value; }
    }

    public string Version
    {
        get { return _Version; }
        set { _Version = value; }
    }

    public string Email
    {
        get { return _Email; }
        set { _Email = value; }
    }

    public bool isSuccess
    {
        get { return _isSuccess; }
        set { _isSuccess = value; }
    }

    public string errMsg
    {
        get { return _errMsg; }
        set { _errMsg = value; }
    }

    // Parses a token for claims and populates this object with the data from those claims
    public void ParseToken(string IdToken)
    {
        // Read and parse the token
        JwtSecurityTokenHandler handler = new JwtSecurityTokenHandler();
        // A string that is not a well-formed JWT makes ReadToken throw. The exception leaves this
        // method, and the properties keep whatever values they held before.
        var token = (JwtSecurityToken)handler.ReadToken(IdToken);

        // Populate the object with all the claims
        foreach (var claim in token.Claims)
        {
            // Claims whose type is not listed fall through to default and are ignored. A claim
            // type that appears more than once, such as several aud entries, is assigned once per
            // entry, so the last one wins. Properties whose claim is absent keep their earlier
            // value, which can be left over from a previous call on the same object.
            switch (claim.Type)
            {
                case "aud":
                    Audience = claim.Value;
                    break;
                // exp, iat and nbf are JWT NumericDate values, counted in seconds since the Unix
                // epoch. Convert.ToInt64 turns a value of "1234" into 1234 and throws
                // FormatException on a value that is not an integer.
                case "exp":
                    ExpirationTime = Convert.ToInt64(claim.Value);
                    break;
                case "family_name":
                    FamilyName = claim.Value;
                    break;
                case "given_name":
                    GivenName = claim.Value;
                    break;
                case "iat":
                    IssuedAtTime = Convert.ToInt64(claim.Value);
                    break;
                case "iss":
                    TokenIssuer = claim.Value;
                    break;
                case "nbf":
                    NotBeforeTime = Convert.ToInt64(claim.Value);
                    break;
                case "oid":
                    UserObjectIdentifier = claim.Value;
                    break;
                case "sub":
                    TokenSubjectIdentifier = claim.Value;
                    break;
                case "tid":
                    TenantIdentifier = claim.Value;
                    break;
                case "unique_name":
                    UserUniqueIdentifier = claim.Value;
                    break;
                // One upn value fills both UserPrincipalName and Email.
                case "upn":
                    UserPrincipalName = claim.Value;
                    Email = claim.Value;
                    break;
                case "ver":
                    Version = claim.Value;
                    break;
                // Unlisted claim types are skipped, so adding a property needs a new case here as
                // well.
                default:
                    break;
            }
        }
    }
}
