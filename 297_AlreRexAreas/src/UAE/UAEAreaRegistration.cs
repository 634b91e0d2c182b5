/*
 * Registers the UAE MVC area with the route UAE/{controller}/{action}/{id}, where action defaults
 * to Index and id is optional.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.UAE
{
    public class UAEAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "UAE";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "UAE_default",
                "UAE/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
