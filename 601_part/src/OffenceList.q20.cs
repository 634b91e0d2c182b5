// Control fields of OffenceList, declared from the controls its code uses (no designer file ships with this part).

public partial class OffenceList {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg;
    protected global::System.Web.UI.WebControls.LinkButton lblErr;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
