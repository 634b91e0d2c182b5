using System;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Models
{
    /// <summary>
    /// Global filter: pages are not kept in the browser or proxy caches, so after sign-out the back button does not show
    /// a signed-in page again.
    /// </summary>
    public class ResultFilter : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext filterContext)
        {
            HttpCachePolicyBase cache = filterContext.HttpContext.Response.Cache;
            cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            cache.SetValidUntilExpires(false);
            cache.SetRevalidation(HttpCacheRevalidation.AllCaches);
            cache.SetCacheability(HttpCacheability.NoCache);
            cache.SetNoStore();
        }
    }
}
