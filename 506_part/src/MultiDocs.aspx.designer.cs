public partial class MultiDocs
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
}
