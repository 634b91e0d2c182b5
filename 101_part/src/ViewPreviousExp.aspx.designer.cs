// Control fields of ViewPreviousExp, declared from the runat="server" ids of its markup (ViewPreviousExp.aspx).
public partial class ViewPreviousExp {
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Repeater Repeater1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnGccLicense;
}
