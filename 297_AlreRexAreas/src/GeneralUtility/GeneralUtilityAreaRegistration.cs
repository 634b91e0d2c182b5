/*
 * Registers an MVC area named "GeneralUtility" and its single default route, so controllers in
 * this area are reached under the GeneralUtility URL prefix.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.GeneralUtility
{
    public class GeneralUtilityAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "GeneralUtility";
            }
        }
        public override void RegisterArea(AreaRegistrationContext context)
        {
            // No controller default is given, so a URL must name one; "GeneralUtility/X" maps to
            // X's Index action with no id.
            context.MapRoute(
                "GeneralUtility_default",
                "GeneralUtility/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
