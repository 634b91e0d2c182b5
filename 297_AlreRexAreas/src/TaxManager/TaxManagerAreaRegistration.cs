/*
 * Registers the TaxManager area so that URLs shaped TaxManager/{controller}/{action}/{id} reach
 * its controllers, with Index as the default action and id optional.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager
{
    public class TaxManagerAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "TaxManager";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "TaxManager_default",
                "TaxManager/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
