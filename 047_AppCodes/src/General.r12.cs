// Written for the build: member of the site's App_Code class General that PMS_ShowGoalAchieveList calls.
public partial class General
{
    /// <summary>Session keys of the data source (the company provider of the signed-in user).</summary>
    public enum EnumDataSources
    {
        Provider
    }
}
