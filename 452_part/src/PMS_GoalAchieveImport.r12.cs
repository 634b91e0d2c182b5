// Written for the build: control field the code of PMS_GoalAchieveImport uses that its designer file does not declare.
public partial class PMS_GoalAchieveImport
{
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
}
