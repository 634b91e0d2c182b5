/*
 * Registers the LoanManager area with one route, "LoanManager/{controller}/{action}/{id}", where
 * action defaults to Index and id is optional, so "LoanManager/LoanAdjustment" reaches
 * LoanAdjustmentController.Index.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.LoanManager
{
    public class LoanManagerAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "LoanManager";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "LoanManager_default",
                "LoanManager/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
