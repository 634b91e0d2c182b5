// Stand-in for System.Web.Mvc.AllowAnonymousAttribute of ASP.NET MVC 4+, not the real product: Mono's System.Web.Mvc 3.0 lacks it.
// The AuthorizeAttribute stand-in beside it skips actions and controllers that carry it, as MVC 4 does.
using System;

namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class AllowAnonymousAttribute : Attribute
    {
    }
}
