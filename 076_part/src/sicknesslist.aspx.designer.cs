// Control fields of SicknessList (no markup or designer shipped): declared from the controls its code uses.
public partial class SicknessList {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblMsg;
}
