using System.Web.Mvc;

namespace AlreRex.Areas.Reim
{
    public class ReimAreaRegistration : AreaRegistration
    {
        public override string AreaName => "Reim";

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Controller has no default, so a bare "Reim" URL does not match this route; only a
            // missing action falls back to Index.
            context.MapRoute(
                "Reim_default",
                "Reim/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional },
                // A controller name holds no dot: Reim/*.aspx URLs stay with the Web Forms pages of that folder.
                new { controller = @"[^.]+" }
            );
        }
    }
}
