// Control fields of LangUsrData (no markup or designer shipped): declared from the controls its code uses.
public partial class LangUsrData {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.DropDownList cbo_Lang;
    protected global::System.Web.UI.WebControls.HiddenField hdnAddEditFlag;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.TextBox txtKey;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.TextBox txtVal;
}
