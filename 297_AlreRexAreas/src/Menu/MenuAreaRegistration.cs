/*
 * Registers the Menu MVC area with a single route, Menu/{controller}/{action}/{id}, where the
 * action falls back to Index and the id may be left off.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.Menu
{
    public class MenuAreaRegistration : AreaRegistration 
    {
        public override string AreaName
        {
            get
            {
                return "Menu";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "Menu_default",
                "Menu/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
