// Control fields of CompPolicyDoc, declared from the runat="server" ids of its markup (CompPolicyDoc.aspx).
public partial class CompPolicyDoc {
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.HiddenField hdnDocID;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsPolicyDocsHTML;
}
