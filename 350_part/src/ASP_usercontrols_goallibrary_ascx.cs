namespace ASP
{
    /// <summary>The page-side class of ~/UserControls/GoalLibrary.ascx; no markup or generated class of it shipped, so its controls come from the plain markup (web/UserControls/GoalLibrary.ascx).</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_goallibrary_ascx : global::UserControls_GoalLibrary
    {
        public usercontrols_goallibrary_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControls/GoalLibrary.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MarkupControlBuilder.BuildFromMarkup(this, typeof(global::UserControls_GoalLibrary), "~/UserControls/GoalLibrary.ascx");
        }
    }
}
