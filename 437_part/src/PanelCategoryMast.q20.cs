// Control fields of PanelCategoryMast, declared from the controls its code uses (no designer file ships with this part).

public partial class PanelCategoryMast {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnPanelCategoryId;
    protected global::System.Web.UI.WebControls.TextBox txtPanelCategoryName;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.LinkButton lblErr;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label Label1;
}
