using System.Web.SessionState;

namespace Tests.Harness
{
    /// <summary>The session values that LoginController sets when a user signs in, set here by the tests' own code.</summary>
    public static class SignedInUser
    {
        public const string CompanyCode = "C001";
        public const int UserId = 1;

        public static string AuthName(string user) => "WebPay_" + CompanyCode + "_" + UserId + "_" + user;

        public static void Fill(HttpSessionState session, string user)
        {
            session["App_User"] = user;
            session["App_CompCode"] = CompanyCode;
            session["App_CompName"] = "Test Company";
            session["App_InitialCataLog"] = CompanyCode;
            session["isUserAuth"] = true;
        }
    }
}
