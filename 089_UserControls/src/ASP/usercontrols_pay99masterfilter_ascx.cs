/*
 * Fills the Pay99MasterFilter user control from its markup at run time: the path is set in the
 * constructor, and the markup is copied in during FrameworkInitialize.
 */
namespace ASP
{
    /// <summary>The page-side class of ~/UserControls/Pay99MasterFilter.ascx (its generated class did not ship).</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_pay99masterfilter_ascx : global::Pay99MasterFilter
    {
        public usercontrols_pay99masterfilter_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControls/Pay99MasterFilter.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Child controls parsed from Pay99MasterFilter.ascx are moved into this instance once
            // the base setup has run.
            MarkupControlBuilder.BuildFromMarkup(this, typeof(global::Pay99MasterFilter), "~/UserControls/Pay99MasterFilter.ascx");
        }
    }
}
