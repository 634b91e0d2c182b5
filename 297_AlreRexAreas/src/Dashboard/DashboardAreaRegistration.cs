/*
 * Registers the Dashboard MVC area and its single route.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.Dashboard
{
    public class DashboardAreaRegistration : AreaRegistration 
    {
        public override string AreaName
        {
            get
            {
                return "Dashboard";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // The route name "Dashboard_default" must stay unique among registered routes;
            // "Dashboard/X" runs controller X's Index action.
            context.MapRoute(
                "Dashboard_default",
                "Dashboard/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
