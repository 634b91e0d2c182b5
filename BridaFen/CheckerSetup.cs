namespace BridaFen
{
    /// <summary>Setup of the home-page modules whose items can be restricted to groups of employees (table of ModuleId rows).</summary>
    public class CheckerSetup
    {
        /// <summary>The restrictable modules by ModuleId: 1 the meal menu (canteen registration), 2 the survey.</summary>
        public enum CheckerSetupList
        {
            Registration = 1,
            Survey = 2
        }
    }
}
