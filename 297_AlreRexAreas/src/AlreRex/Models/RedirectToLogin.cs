using System.Web.Mvc;
using System.Web.Routing;

namespace AlreRex.Models
{
    /// <summary>
    /// Global filter: an action that needs a signed-in user, reached without the user identity in the session
    /// (Session["DalriTra" + SessionID], set at sign-in), is sent to the login page. Actions and controllers marked
    /// [AllowAnonymous] run without it.
    /// </summary>
    public class RedirectToLogin : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (filterContext.ActionDescriptor.IsDefined(typeof(AllowAnonymousAttribute), true)
                || filterContext.ActionDescriptor.ControllerDescriptor.IsDefined(typeof(AllowAnonymousAttribute), true))
                return;

            var session = filterContext.HttpContext.Session;
            if (session == null || session["DalriTra" + session.SessionID] == null)
            {
                filterContext.Result = new RedirectToRouteResult(
                    new RouteValueDictionary(new
                    {
                        controller = "Login",
                        action = "Index",
                        Area = "Home"
                    }));
            }
        }
    }
}
