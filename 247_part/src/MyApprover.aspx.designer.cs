// Control fields of MyApprover, declared from the runat="server" ids of its markup (MyApprover.aspx).
public partial class MyApprover {
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowAllPrimaryApprover;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowAllSecondaryApprover;
}
