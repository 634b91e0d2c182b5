// Control fields of ADM_TemplateDesign, from App_Web_templatedesign.aspx.ca98a9a0.cs (no designer file shipped).

public partial class ADM_TemplateDesign
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.DropDownList ddlModules;
    protected global::System.Web.UI.WebControls.DropDownList ddlTemplates;
    protected global::System.Web.UI.WebControls.DropDownList ddlMacros;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::AjaxControlToolkit.HTMLEditor.Editor txtTemplateEditor;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
}
