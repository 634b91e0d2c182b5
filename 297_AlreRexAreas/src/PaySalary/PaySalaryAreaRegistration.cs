/*
 * Registers the PaySalary area with the route pattern PaySalary/{controller}/{action}/{id}; action
 * defaults to Index and id may be omitted.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary
{
    public class PaySalaryAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "PaySalary";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "PaySalary_default",
                "PaySalary/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
