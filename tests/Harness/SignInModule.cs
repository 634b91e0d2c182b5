using System;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;

namespace Tests.Harness
{
    /// <summary>
    /// Test-only module, added to the test copy of the site by SiteHost (never to the shipped Web.config). A request that
    /// carries the header X-Test-SignIn: USER gets the sign-in and the session that LoginController gives a user who has
    /// signed in (see SignedInUser).
    /// </summary>
    public class SignInModule : IHttpModule
    {
        public const string Header = "X-Test-SignIn";

        public void Init(HttpApplication app)
        {
            app.PostAuthenticateRequest += (s, e) =>
            {
                var ctx = ((HttpApplication)s).Context;
                var user = ctx.Request.Headers[Header];
                if (!string.IsNullOrEmpty(user))
                    ctx.User = new GenericPrincipal(new GenericIdentity(SignedInUser.AuthName(user), "Forms"), new string[0]);
            };
            app.PostAcquireRequestState += (s, e) =>
            {
                var ctx = ((HttpApplication)s).Context;
                var user = ctx.Request.Headers[Header];
                if (!string.IsNullOrEmpty(user) && ctx.Session != null)
                    SignedInUser.Fill(ctx.Session, user);
            };
        }

        public void Dispose() { }
    }
}
