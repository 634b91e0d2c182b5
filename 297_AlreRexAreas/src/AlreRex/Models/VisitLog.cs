/*
 * An MVC action filter that notes the time when an action starts and, after its result has run,
 * works out the elapsed time and reads the controller and action names from the route data.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;

namespace AlreRex.Models
{
    public class VisitLog : ActionFilterAttribute
    {
        protected DateTime start_time;

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            start_time = DateTime.Now;
        }

        public override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            RouteData routeData = filterContext.RouteData;
            TimeSpan processTime = DateTime.Now - start_time;
            // Appending an empty string turns a missing route value into an empty string, not
            // null.
            string controllername = Convert.ToString(routeData.Values["controller"] + "");
            string action = Convert.ToString(routeData.Values["action"] + "");
            DateTime crDate = DateTime.Now;
        }
    }
}
