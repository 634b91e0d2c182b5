/*
 * Registers the Candidate MVC area and its single route.
 */
using System.Web.Mvc;

namespace AlreRex.Areas.Candidate
{
    public class CandidateAreaRegistration : AreaRegistration 
    {
        public override string AreaName
        {
            get
            {
                return "Candidate";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // "Candidate/X/Edit/5" runs controller X's Edit with id 5; when the action is left
            // out, Index runs.
            context.MapRoute(
                "Candidate_default",
                "Candidate/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
