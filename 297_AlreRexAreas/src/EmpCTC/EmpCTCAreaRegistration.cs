/*
 * Registers the EmpCTC MVC area so that URLs of the form EmpCTC/{controller}/{action}/{id} reach
 * its controllers, with Index as the default action and the id optional.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.EmpCTC
{
    public class EmpCTCAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "EmpCTC";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "EmpCTC_default",
                "EmpCTC/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
