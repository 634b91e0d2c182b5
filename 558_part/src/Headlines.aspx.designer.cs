// Control fields of HeadLines, from the runat="server" ids of its markup.
public partial class HeadLines
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lHeader;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::AjaxControlToolkit.HTMLEditor.Editor Editor1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
