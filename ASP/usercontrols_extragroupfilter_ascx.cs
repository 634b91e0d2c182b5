namespace ASP
{
    /// <summary>The page-side class of ~/UserControls/ExtraGroupFilter.ascx, the multi-group filter (its generated class did not ship).</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_extragroupfilter_ascx : global::ExtraGroupFilter
    {
        public usercontrols_extragroupfilter_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControls/ExtraGroupFilter.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MarkupControlBuilder.BuildFromMarkup(this, typeof(global::ExtraGroupFilter), "~/UserControls/ExtraGroupFilter.ascx");
        }
    }
}
