/*
 * Registers the DesignFirst MVC area so that requests under the DesignFirst URL prefix are routed
 * to its controllers.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.DesignFirst
{
    public class DesignFirstAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "DesignFirst";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // A URL such as DesignFirst/Foo maps to controller Foo, with the action defaulting to
            // Index and the id left out.
            context.MapRoute(
                "DesignFirst_default",
                "DesignFirst/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
