/*
 * Registers the ReportWriter MVC area and its single route.
 */
using System.Web.Mvc;
 
namespace AlreRex.Areas.ReportWriter
{
    public class ReportWriterAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "ReportWriter";
            }
        }
 
        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // Id is optional, so "ReportWriter/X/Run" calls controller X's Run action without an
            // id; leaving out the action runs Index.
            context.MapRoute(
                "ReportWriter_default",
                "ReportWriter/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
